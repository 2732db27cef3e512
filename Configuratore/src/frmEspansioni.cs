/*
 * Builds a dialog with three tabs of 32 rows each, one tab for analog inputs, one for digital
 * inputs and one for digital outputs. It maps each ticked row onto a Modbus address of the device
 * in dev, then adds matching variables and frames to cExtDev. On load, InitForm creates every row
 * control and gives each a seven-character row suffix such as "_AI_004"; every handler recovers
 * the row from that suffix and finds the row's siblings by name. Ticking a row enables it and runs
 * getAI, getDI or getDO, which fills a default address, checks the address through refrComment and
 * colours the row. OK re-runs that step for every ticked row and only changes dev and cExtDev when
 * all three tabs pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmEspansioni : Form
    {
        private const int MAX_AI = 32 ;
        /// <summary>
        /// Number of columns in an AI row. InitForm sets it to 8, and enableChekAI uses it minus
        /// one as the count of sibling controls that follow the row's checkbox.
        /// </summary>
        private int AINumParam;
        private const int MAX_DI = 32;
        /// <summary>
        /// Number of columns in a DI row, set to 5 by InitForm; enableChekDI toggles this many
        /// minus one sibling controls.
        /// </summary>
        private int DINumParam;
        private const int MAX_DO = 32;
        /// <summary>
        /// Number of columns in a DO row, set to 5 by InitForm; enableChekDO toggles this many
        /// minus one sibling controls.
        /// </summary>
        private int DONumParam;
        /// <summary>
        /// Receives the new frames in btOk_Click, so the caller must assign it before OK is pressed
        /// with any row ticked.
        /// </summary>
        public CExtDevice.CExtDev cExtDev = null;
        /// <summary>
        /// Device whose variable list is checked and extended. InitForm already reads nTipoDevice
        /// for the headers, so it must be assigned before the form loads.
        /// </summary>
        public CManager.Device dev;
        /// <summary>
        /// Result of one validation pass for a single row. The getAI, getDI or getDO step fills
        /// morsetto and IO_MB, the subclass refrComment sets the protected flags, and btOk_Click
        /// reads those flags back through the getters.
        /// </summary>
        public class Exp
        {
            public int morsetto;    //sempre >0 indipendente da prog EXP
            public bool enable;
            /// <summary>
            /// Modbus address typed in, auto-filled or chosen through the LD button. btOk_Click
            /// rejects the same address on two ticked rows of one tab, and on a DO row that repeats
            /// a DI address.
            /// </summary>
            public int IO_MB;
            /// <summary>
            /// Filled only when refrComment finds no existing variable at IO_MB; otherwise it stays
            /// null and getTag returns null.
            /// </summary>
            protected string tag;
            /// <summary>
            /// Copied from the mapper's canIsPresettable for IO_MB and passed on when btOk_Click
            /// creates a new variable.
            /// </summary>
            protected bool preset;
            /// <summary>
            /// True when btOk_Click must create a variable with addnewVarVirtual rather than retype
            /// the one already at IO_MB.
            /// </summary>
            protected bool NEW;
            /// <summary>
            /// Stays black until refrComment picks one of four colours: light green for a new
            /// variable, yellow for an existing one, orange for an existing AI in the other number
            /// format, red for a rejected address.
            /// </summary>
            protected Color color = Color.Black;
            /// <summary>
            /// Starts true, so btOk_Click reports a row as unmapped unless refrComment ran and the
            /// mapper accepted the address.
            /// </summary>
            protected bool ERR = true;
            public Color getColor()
            {
                return color;
            }
            public string getTag()
            {
                return this.tag;
            }
            public bool isErr()
            {
                return this.ERR;
            }
            public bool isNew()
            {
                return NEW;
            }
            public bool isPresettable()
            {
                return preset;
            }
        }
        /// <summary>
        /// Analog row: adds the number format and the scale range that btOk_Click turns into the
        /// variable's scale factor and base.
        /// </summary>
        public class AI_Exp : frmEspansioni.Exp
        {
            /// <summary>
            /// True when the row's combo is on index 0 ("Float"), false for "Long".
            /// </summary>
            public bool isFV = true;
            public double inizioscala;
            /// <summary>
            /// The default of 100 matches the initial text of the finescala box, so lower 0 and
            /// upper 100 pass the equal-range check.
            /// </summary>
            public double finescala = 100;
            private bool ERRSCALA = false;
            public bool isErrScala()
            {
                return ERRSCALA;
            }
            /// <summary>
            /// Checks the AI address against holding-register area HR and sets ERR, preset, NEW,
            /// tag and color in one pass. It returns the text shown in the row's comment label, for
            /// example "New var: EXP003_AI" or "Not Real".
            /// </summary>
            public string refrComment(CManager.Device dev)
            {
                string ret = string.Empty;
                // An equal lower and upper bound would give a zero scale factor in btOk_Click, so
                // ERRSCALA is flagged here and OK rejects the row.
                if (this.inizioscala == this.finescala)
                {
                    this.ERRSCALA = true;
                }
                else
                {
                    this.ERRSCALA = false;
                }
                // Only a result of exactly 1 from the mapper counts as a usable address; any other
                // value marks the row red and in error.
                if (dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.AREA.HR, this.IO_MB, dev, false) == 1)
                {
                    this.preset = dev.arrVar.cMap.canIsPresettable(CMappatore.AREA.HR, this.IO_MB);
                    ERR = false;
                    // An existing HR variable at this address is reused, so no new tag is
                    // generated on this path.
                    CManager.Variabile varEx = dev.arrVar.retExistVar_deprec(CMappatore.AREA.HR, this.IO_MB);
                    if (varEx != null)
                    {
                        ret = "var: " + varEx.sTag + " " + varEx.sDescrizione;
                        //controllo formato esistente
                        if (varEx.isFormatLONGnotFloat() == this.isFV)
                        {
                            this.color = Color.Orange;
                            ret += isFV ? ", LV-->FV" : ", FV-->LV";
                        }
                        else
                        {
                            this.color = Color.Yellow;
                        }
                        NEW = false;
                    }
                    else
                    {
                        // The tag is built from the terminal number padded to three digits:
                        // morsetto 5 gives "EXP005_AI".
                        this.tag = "EXP" + this.morsetto.ToString("000") + "_AI";
                        ret = "New var: " + this.tag;
                        this.color = Color.LightGreen;
                        NEW = true;
                    }
                }
                else
                {
                    // The address was rejected, so ERR goes back to true and btOk_Click will
                    // refuse the row.
                    ret = "Not Real";
                    ERR = true;
                    this.color = Color.Red;
                }
                return ret;
            }
        }
        /// <summary>
        /// Digital-input row, validated against the coil area CO with no format or scale step.
        /// </summary>
        public class DI_Exp : frmEspansioni.Exp
        {
            public string refrComment(CManager.Device dev)
            {
                string ret = string.Empty;
                // Same decision as the AI version but in area CO: 1 means usable, and an existing
                // variable turns the row yellow, a missing one light green.
                if (dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.AREA.CO, this.IO_MB, dev, false) == 1)
                {
                    this.preset = dev.arrVar.cMap.canIsPresettable(CMappatore.AREA.CO, this.IO_MB);
                    ERR = false;
                    CManager.Variabile varEx = dev.arrVar.retExistVar_deprec(CMappatore.AREA.CO, this.IO_MB);
                    if (varEx != null)
                    {
                        this.color = Color.Yellow;
                        ret = "var: " + varEx.sTag + " " + varEx.sDescrizione;
                        NEW = false;
                    }
                    else
                    {
                        // For example, morsetto 12 gives "EXP012_DI".
                        this.tag = "EXP" + this.morsetto.ToString("000") + "_DI";
                        ret = "New var: " + this.tag;
                        this.color = Color.LightGreen;
                        NEW = true;
                    }
                }
                else
                {
                    // A rejected coil address keeps ERR true, so OK stops on this row.
                    ret = "Not Real";
                    ERR = true;
                    this.color = Color.Red;
                }
                return ret;
            }
        }
        /// <summary>
        /// Digital-output row, validated against the same CO area as DI; btOk_Click rejects an
        /// output whose address is already on a ticked DI row.
        /// </summary>
        public class DO_Exp : frmEspansioni.Exp
        {
            public string refrComment(CManager.Device dev)
            {
                string ret = string.Empty;
                // A result of 1 from the mapper is the only accepted case; DO uses the same rules
                // as DI but generates tags ending in "_DO".
                if (dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.AREA.CO, this.IO_MB, dev, false) == 1)
                {
                    this.preset = dev.arrVar.cMap.canIsPresettable(CMappatore.AREA.CO, this.IO_MB);
                    ERR = false;
                    CManager.Variabile varEx = dev.arrVar.retExistVar_deprec(CMappatore.AREA.CO, this.IO_MB);
                    if (varEx != null)
                    {
                        this.color = Color.Yellow;
                        ret = "var: " + varEx.sTag + " " + varEx.sDescrizione;
                        NEW = false;
                    }
                    else
                    {
                        // For example, morsetto 1 gives "EXP001_DO".
                        this.tag = "EXP" + this.morsetto.ToString("000") + "_DO";
                        ret = "New var: " + this.tag;
                        this.color = Color.LightGreen;
                        NEW = true;
                    }
                }
                else
                {
                    ret = "Not Real";
                    ERR = true;
                    this.color = Color.Red;
                }
                return ret;
            }
        }
        public frmEspansioni()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Turns column widths into left edges starting at 10, each edge being the previous one
        /// plus the previous width. For widths {50, 60, 100, 100} the edges are 10, 60, 120, 220.
        /// </summary>
        private void getLeft(int[] COLSW, out int[] COLSL)
        {
            COLSL = new int[COLSW.Length];
            int l2 = 10;
            for (int j = 0; j < COLSW.Length; j++)
            {
                COLSL[j] = l2;
                l2 += COLSW[j];
            }
        }
        /// <summary>
        /// Rebuilds all three tabs from scratch: a row of header labels, then 32 rows whose control
        /// names end in _AI_NNN, _DI_NNN or _DO_NNN. Every handler relies on those names to find
        /// the row's sibling controls, so renaming a control or changing the suffix length breaks
        /// the lookups.
        /// </summary>
        private void InitForm()
        {
            // The tab control stays hidden while several hundred controls are added and is shown
            // again at the end.
            this.tc.Visible = false;
            // Clearing first means a second call does not leave duplicate names, which would make
            // Controls.Find return the older control.
            this.tAI.Controls.Clear();
            this.tDI.Controls.Clear();
            this.tDO.Controls.Clear();
            int top = 10;
            int height = 25;
            Label l = null;
            Control c;
            int[] COLSW;
            int[] COLSL;

            //AI
            COLSW = new int[8] { 50, 60, 100, 100, 100, 100, 26, 100 };
            // AI rows have 8 columns: enable, terminal, address, format, lower, upper, LD button,
            // comment.
            this.AINumParam = COLSW.Length;
            getLeft(COLSW, out COLSL);
            // Header labels are named H_AI0 to H_AI7, which never end in a row suffix, so the
            // enable handlers skip them.
            for (int i = 0; i < COLSW.Length; i++)
            {
                l = new Label();
                l.Name = "H_AI" + i;
                switch (i)
                {
                    case 0:
                        l.Text = Properties.Resources.Abilitato;
                        break;
                    case 1:
                        l.Text = Properties.Resources.Morsetto + " EXP";
                        break;
                    case 2:
                        // The address header gets a second line with the device's nTipoDevice
                        // value.
                        l.Text = Properties.Resources.Indirizzo_Modbus+"\r\n"+this.dev.nTipoDevice.ToString();
                        break;
                    case 3:
                        l.Text = Properties.Resources.Tipo;
                        break;
                    case 4:
                        l.Text = "Lower";
                        break;
                    case 5:
                        l.Text = "Higher";
                        break;
                    case 6:
                        l.Text = "LD ref";
                        break;
                    default:
                        l.Text = "Comment";
                        break;
                }
                this.tAI.Controls.Add(l);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Height = height * 2;
                l.Width = COLSW[i];
                l.Left = COLSL[i];
                l.Top = top;
            }
            // Builds one row per terminal, 32 in all, in order, so the tab's Controls collection
            // holds the rows in terminal order after the headers.
            for (int i = 0; i < 32; i++)
            {
                for (int j = 0; j < COLSW.Length; j++)
                {
                    switch (j)
                    {
                        // The checkbox is the only control of the row left enabled; ticking it
                        // calls enableChekAI.
                        case 0:
                            c = new CheckBox();
                            c.Text = "";
                            c.Name = "enable";
                            ((CheckBox)c).CheckedChanged += new EventHandler(enableChekAI);
                            ((CheckBox)c).CheckAlign = ContentAlignment.TopCenter;
                            break;
                        case 1:
                            c = new Label();
                            c.Name = "label";
                            c.Text = "AI "+(i + 1).ToString();
                            ((Label)c).TextAlign = ContentAlignment.MiddleCenter;
                            break;
                        case 2:
                            // A starting value of 0 means no address yet; getAI replaces it with a
                            // default. Every text change re-runs refreshAI for the row.
                            c = new TextBox();
                            c.Name = "IO_MB";
                            c.Text = "0";
                            ((TextBox)c).Width = COLSW[j];
                            ((TextBox)c).TextAlign = HorizontalAlignment.Right;
                            ((TextBox)c).TextChanged += new EventHandler(this.refreshAI);
                            c.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
                            break;
                        case 3:
                            // Index 0 ("Float") sets isFV. Changing the selection re-validates the
                            // row, since the format decides between yellow and orange.
                            c = new ComboBox();
                            c.Name = "isFV";
                            ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
                            ((ComboBox)c).Items.AddRange(new object[] { "Float", "Long" });
                            ((ComboBox)c).SelectedIndex = 0;
                            ((ComboBox)c).SelectedIndexChanged += new EventHandler(this.refreshAI);
                            break;
                        case 4:
                            c = new TextBox();
                            c.Name = "inizioscala";
                            c.Text = "0";
                            ((TextBox)c).Width = COLSW[j];
                            ((TextBox)c).TextAlign = HorizontalAlignment.Right;
                            c.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
                            break;
                        case 5:
                            c = new TextBox();
                            c.Name = "finescala";
                            c.Text = "100";
                            ((TextBox)c).Width = COLSW[j];
                            ((TextBox)c).TextAlign = HorizontalAlignment.Right;
                            c.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
                            break;
                        case 6:
                            // Opens the variable picker through ladderMap_Click, which writes the
                            // chosen address into this row's IO_MB box.
                            c = new Button();
                            ((Button)c).Height = 24;
                            c.Name = "LD";
                            ((Button)c).BackgroundImage = Properties.Resources.ld;
                            ((Button)c).BackgroundImageLayout = ImageLayout.Center;
                            ((Button)c).Click += new EventHandler(this.ladderMap_Click);
                            break;
                        default:
                            // Auto-sized label that getAI fills with the text from refrComment and
                            // the row colour.
                            c = new Label();
                            c.Name = "comment";
                            c.Text = "";
                            ((Label)c).AutoSize = true;
                            break;
                    }
                    // All row controls except the checkbox start disabled and are enabled only by
                    // ticking it.
                    if (j != 0)
                    {
                        c.Enabled = false;
                        c.Top = top+height*(i+1)+3;
                    }
                    else
                    {
                        c.Top = top+height *(i+1)-4;
                    }
                    // Row index 4 gives names such as "IO_MB_AI_004" and "enable_AI_004". The last
                    // 7 characters are the suffix every handler extracts.
                    c.Name = c.Name + "_AI_" + i.ToString("000");
                    this.tAI.Controls.Add(c);
                    c.Width = COLSW[j];
                    c.Left = COLSL[j];
                    // This final assignment decides the row position: row i sits at 10 + 25·(i+2)
                    // + 3, so row 0 is at 63, just below the 50-pixel header labels that start at
                    // 10.
                    c.Top = top+height*(i+2)+3;
                }
            }

            //DI
            COLSW = new int[5] { 50, 60, 100, 26, 100 };
            // DI and DO rows have 5 columns: enable, terminal, address, LD button, comment.
            this.DINumParam = COLSW.Length;
            getLeft(COLSW, out COLSL);
            for (int i = 0; i < COLSW.Length; i++)
            {
                l = new Label();
                l.Name = "H_DI" + i;
                switch (i)
                {
                    case 0:
                        l.Text = Properties.Resources.Abilitato;
                        break;
                    case 1:
                        l.Text = Properties.Resources.Morsetto + " EXP";
                        break;
                    case 2:
                        l.Text = Properties.Resources.Indirizzo_Modbus+"\r\n"+dev.nTipoDevice.ToString();
                        break;
                    case 3:
                        l.Text = "LD ref";
                        break;
                    default:
                        l.Text = "Comment";
                        break;
                }
                this.tDI.Controls.Add(l);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Height = height*2;
                l.Width = COLSW[i];
                l.Left = COLSL[i];
                l.Top = top;
            }
            // Same row layout as AI without the format and scale columns; address changes run
            // refreshDI.
            for (int i = 0; i < 32; i++)
            {
                for (int j = 0; j < COLSW.Length; j++)
                {
                    switch (j)
                    {
                        case 0:
                            c = new CheckBox();
                            c.Text = "";
                            c.Name = "enable";
                            ((CheckBox)c).CheckedChanged += new EventHandler(enableChekDI);
                            ((CheckBox)c).CheckAlign = ContentAlignment.TopCenter;
                            break;
                        case 1:
                            c = new Label();
                            c.Name = "label";
                            c.Text = "DI " + (i + 1).ToString();
                            ((Label)c).TextAlign = ContentAlignment.MiddleCenter;
                            break;
                        case 2:
                            c = new TextBox();
                            c.Name = "IO_MB";
                            c.Text = "0";
                            ((TextBox)c).Width = COLSW[j];
                            ((TextBox)c).TextAlign = HorizontalAlignment.Right;
                            ((TextBox)c).TextChanged += new EventHandler(this.refreshDI);
                            c.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
                            break;
                        case 3:
                            c = new Button();
                            ((Button)c).Height = 24;
                            c.Name = "LD";
                            ((Button)c).BackgroundImage = Properties.Resources.ld;
                            ((Button)c).BackgroundImageLayout = ImageLayout.Center;
                            ((Button)c).Click += new EventHandler(ladderMap_Click);
                            break;
                       // The last column is the comment label that getDI fills and colours.
                       default:
                            c = new Label();
                            c.Name = "comment";
                            c.Text = "";
                            ((Label)c).AutoSize = true;
                            break;
                    }
                    if (j != 0)
                    {
                        c.Enabled = false;
                        c.Top = top + height * (i + 1)+3;
                    }
                    else
                    {
                        c.Top = top + height * (i + 1)-4;
                    }
                    // Row suffixes run from "_DI_000" to "_DI_031".
                    c.Name = c.Name + "_DI_" + i.ToString("000");
                    this.tDI.Controls.Add(c);
                    c.Width = COLSW[j];
                    c.Left = COLSL[j];
                    c.Top = top+height*(i+2)+3;
                }
            }

            //DO
            COLSW = new int[5] {50, 60, 100, 26, 100 };
            // The DO tab uses the same five columns as DI, but its address box is wired to
            // refreshDO.
            this.DONumParam = COLSW.Length;
            getLeft(COLSW, out COLSL);
            for (int i = 0; i<COLSW.Length;i++)
            {
                l = new Label();
                l.Name = "H_DO" + i;
                switch (i)
                {
                    case 0:
                        l.Text = Properties.Resources.Abilitato;
                        break;
                    case 1:
                        l.Text = Properties.Resources.Morsetto+" EXP";
                        break;
                    case 2:
                        l.Text = Properties.Resources.Indirizzo_Modbus+"\r\n"+dev.nTipoDevice.ToString();
                        break;
                    case 3:
                        l.Text = "LD ref";
                        break;
                    case 4:
                        l.Text = "Comment";
                        break;
                }
                this.tDO.Controls.Add(l);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Height = height * 2;
                l.Width = COLSW[i];
                l.Left = COLSL[i];
                l.Top = top;
            }
            // Builds 32 output rows; their names end in "_DO_000" to "_DO_031".
            for (int i = 0; i < 32; i++)
            {
                for (int j = 0; j<COLSW.Length;j++)
                {
                    switch (j)
                    {
                        case 0:
                            c = new CheckBox();
                            c.Text = "";
                            c.Name = "enable";
                            ((CheckBox)c).CheckedChanged += new EventHandler(enableChekDO);
                            ((CheckBox)c).CheckAlign = ContentAlignment.TopCenter;
                            break;
                        case 1:
                            c = new Label();
                            c.Name = "label";
                            c.Text = "DO " + (i + 1).ToString();
                            ((Label)c).TextAlign = ContentAlignment.MiddleCenter;
                            break;
                        case 2:
                            c = new TextBox();
                            c.Name = "IO_MB";
                            c.Text = "0";
                            ((TextBox)c).Width = COLSW[j];
                            ((TextBox)c).TextAlign = HorizontalAlignment.Right;
                            ((TextBox)c).TextChanged += new EventHandler(this.refreshDO);
                            c.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
                            break;
                        case 3:
                            c = new Button();
                            ((Button)c).Height = 24;
                            c.Name = "LD";
                            ((Button)c).BackgroundImage = Properties.Resources.ld;
                            ((Button)c).BackgroundImageLayout = ImageLayout.Center;
                            ((Button)c).Click += new EventHandler(ladderMap_Click);
                            break;
                        default:
                            c = new Label();
                            c.Name = "comment";
                            c.Text = "";
                            ((Label)c).AutoSize = true;
                            break;
                    }
                    if (j != 0)
                    {
                        c.Enabled = false;
                        c.Top = top + height * (i + 1)+3;
                    }
                    else
                    {
                        c.Top = top + height * (i + 1)-4;
                    }
                    c.Name = c.Name + "_DO_" + i.ToString("000");
                    this.tDO.Controls.Add(c);
                    // DO controls are drawn 2 pixels narrower than their column width.
                    c.Width = COLSW[j]-2;
                    c.Left = COLSL[j];
                    c.Top = top+height*(i+2)+3;
                }
            }
            this.tc.Visible = true;
        }

        /// <summary>
        /// Handles every LD button. It works out the tab and row from the button name, shows
        /// frmVars as a modal picker, and copies the first returned address into the row's IO_MB
        /// box.
        /// </summary>
        private void ladderMap_Click(object sender, EventArgs e)
        {
            var sourceVar = new CManager.Variabile();
            // For a button named "LD_AI_005", characters 3 and 4 give "AI", and Substring(2) below
            // gives the row suffix "_AI_005".
            string area = ((Button)sender).Name.Substring(3, 2);
            // sourceVar is never added to dev; its types only decide which variables the picker
            // lists.
            sourceVar.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
            Control ctrGrp = null;
            if (area=="DI")
            {
                sourceVar.varTypeLogic = CVariabile.ECanTypeLog.BV;
                ctrGrp = this.tDI;
            }
            else if (area == "AI")
            {
                ctrGrp = this.tAI;
                // On the AI tab the row's format combo decides the probe type: index 0 gives FV,
                // otherwise LV.
                if (((ComboBox)ctrGrp.Controls.Cast<Control>().FirstOrDefault(p => p.Name == "isFV" + ((Button)sender).Name.Substring(2))).SelectedIndex == 0)
                {
                    sourceVar.varTypeLogic = CVariabile.ECanTypeLog.FV;
                }
                else
                {
                    sourceVar.varTypeLogic = CVariabile.ECanTypeLog.LV;
                }
            }
            else if (area == "DO")
            {
                sourceVar.varTypeLogic = CVariabile.ECanTypeLog.BV;
                ctrGrp = this.tDO;
            }
            // Name of the address box in the same row, for example "IO_MB_AI_005".
            string txtToFill = "IO_MB" + ((Button)sender).Name.Substring(2);

            frmVars vars = new frmVars();

            // The picker works on a clone of the device's variable list. The clone keeps only
            // variables whose areaOrig() matches the probe variable's, so picking filters without
            // removing anything from dev.
            vars.arrVar = this.dev.arrVar.clone();
            vars.arrVar.RemoveAll(p => p.areaOrig() != sourceVar.areaOrig());
            vars.sourceVar = sourceVar;

            vars.ladder = true;

            // Fills the picker's HRUsedInLadder and COUsedInLadder from the device before the
            // dialog opens.
            CUtilityDesktop.ParserLadderFile_forIO_NotMapped(this.dev, out vars.HRUsedInLadder, out vars.COUsedInLadder);
            vars.multi = false;
            // ShowDialog blocks until the picker closes; retMb then holds the chosen addresses,
            // and only a single choice is allowed because multi is false.
            vars.ShowDialog();

            // Assigning the text raises TextChanged, which re-validates the row through refresh.
            // When nothing is chosen the box keeps its old value.
            if (vars.retMb.Count > 0)
            {
                ((TextBox)ctrGrp.Controls.Cast<Control>().FirstOrDefault(p => p.Name == txtToFill)).Text = vars.retMb[0].ToString();
            }
            // Disposed explicitly because a form shown with ShowDialog is not disposed when it
            // closes.
            vars.Dispose();
        }
        /// <summary>
        /// Ticking or unticking an AI row enables or disables the row's other 7 controls. After a
        /// tick, it re-validates the row.
        /// </summary>
        private void enableChekAI(object sender, EventArgs e)
        {
            try
            {
                var sourceCtr = ((CheckBox)sender);
                Control lastCtrGrp = null;
                // "enable_AI_004" gives the suffix "_AI_004".
                string suffix = sourceCtr.Name.Substring(sourceCtr.Name.Length - 7);
                int i=0;
                foreach (Control ctrGrp in this.tAI.Controls)
                {
                    //in realtà l'array di param conta 7 elementi meno perchè su un param (l'enable) devo agire pr tutti i controlli
                    if (i >= this.AINumParam-1)
                    {
                        break;
                    }
                    // The checkbox itself also ends with the suffix, so it is excluded by name to
                    // keep it enabled.
                    if (ctrGrp.Name.EndsWith(suffix) && sourceCtr.Name != ctrGrp.Name)
                    {
                        ctrGrp.Enabled = sourceCtr.Checked;
                        lastCtrGrp = ctrGrp;
                        i++;
                    }
                }
                // lastCtrGrp is the row's comment label, the last control created in the row. It
                // is now enabled only when the box was ticked, so refreshAI does nothing after an
                // untick and the row keeps its last colours.
                if (lastCtrGrp != null)
                {
                    refreshAI(lastCtrGrp, e);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// DI version: toggles the 4 other controls of the row and re-validates it when ticked.
        /// </summary>
        private void enableChekDI(object sender, EventArgs e)
        {
            try
            {
                var sourceCtr = ((CheckBox)sender);
                Control lastCtrGrp = null;
                string suffix = sourceCtr.Name.Substring(sourceCtr.Name.Length - 7);
                int i = 0;
                foreach (Control ctrGrp in this.tDI.Controls)
                {
                    // Stops after DINumParam - 1 = 4 matches, the row's siblings.
                    if (i >= this.DINumParam-1)
                    {
                        break;
                    }
                    if (ctrGrp.Name.EndsWith(suffix) && sourceCtr.Name != ctrGrp.Name)
                    {
                        ctrGrp.Enabled = sourceCtr.Checked;
                        lastCtrGrp = ctrGrp;
                        i++;
                    }
                }
                if (lastCtrGrp != null)
                {
                    refreshDI(lastCtrGrp, e);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// DO version, with the same suffix and count rules as enableChekDI.
        /// </summary>
        private void enableChekDO(object sender, EventArgs e)
        {
            try
            {
                var sourceCtr = ((CheckBox)sender);
                Control lastCtrGrp = null;
                string suffix = sourceCtr.Name.Substring(sourceCtr.Name.Length - 7);
                int i = 0;
                foreach (Control ctrGrp in this.tDO.Controls)
                {
                    // Stops after DONumParam - 1 = 4 matches.
                    if (i >= this.DONumParam-1)
                    {
                        break;
                    }
                    if (ctrGrp.Name.EndsWith(suffix) && sourceCtr.Name != ctrGrp.Name)
                    {
                        ctrGrp.Enabled = sourceCtr.Checked;
                        lastCtrGrp = ctrGrp;
                        i++;
                    }
                }
                if (lastCtrGrp != null)
                {
                    refreshDO(lastCtrGrp, e);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Shared handler for an AI row's address box and format combo, and also called by
        /// enableChekAI with the comment label.
        /// </summary>
        private void refreshAI(object sender, EventArgs e)
        {
            try
            {
                Control lastCtr = (Control)sender;
                // Disabled rows are skipped, so untouched rows never get default addresses filled
                // in.
                if (lastCtr.Enabled)
                {
                    string suffix = lastCtr.Name.Substring(lastCtr.Name.Length - 7);
                    // The returned AI_Exp is discarded; only the label text and colours that getAI
                    // sets matter here.
                    getAI(suffix);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Handler for a DI row's address box, and the re-validation call from enableChekDI.
        /// </summary>
        private void refreshDI(object sender, EventArgs e)
        {
            try
            {
                Control lastCtr = (Control)sender;
                if (lastCtr.Enabled)
                {
                    string suffix = lastCtr.Name.Substring(lastCtr.Name.Length - 7);
                    getDI(suffix);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Handler for a DO row's address box, and the re-validation call from enableChekDO.
        /// </summary>
        private void refreshDO(object sender, EventArgs e)
        {
            try
            {
                Control lastCtr = (Control)sender;
                if (lastCtr.Enabled)
                {
                    string suffix = lastCtr.Name.Substring(lastCtr.Name.Length - 7);
                    getDO(suffix);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Reads one AI row into a new AI_Exp, fills a default address if the box holds 0, runs
        /// refrComment, and paints the comment label, address box and scale boxes. Any exception,
        /// such as Controls.Find finding nothing, is logged and the object built so far is
        /// returned.
        /// </summary>
        private AI_Exp getAI(string suffix)
        {
            AI_Exp aiE = null;
            try
            {
                //suffix=_AI_NNN
                aiE = new AI_Exp();
                // "_AI_004".Substring(4) is "004", so morsetto becomes 5.
                aiE.morsetto = (int)SimulateVal.Val(suffix.Substring(4)) + 1;
                // Find with searchAllChildren false looks only at the tab's direct controls, which
                // is where InitForm puts them.
                var txtMb = ((TextBox)this.tAI.Controls.Find("IO_MB" + suffix, false)[0]);
                // Assigning a default below raises TextChanged on the box. For an enabled row this
                // re-enters getAI through refreshAI, and that nested call sees a non-zero value
                // and skips this block.
                if ((int)SimulateVal.Val(txtMb.Text) == 0)
                {
                    //se è 0 allora prende il primo libero a cominciare dall'MB 1024 + 2* progressivo
                    if (aiE.morsetto == 1)
                    {
                        //è il primo
                        txtMb.Text = "1024";
                    }
                    else
                    {
                        //c'è almeno il primo
                        int LMb = (int)SimulateVal.Val(((TextBox)this.tAI.Controls.Find("IO_MB" + "_AI_" + (aiE.morsetto - 2).ToString("000"), false)[0]).Text);
                        // AI addresses step by 2 per terminal. For morsetto 3: if the previous box
                        // holds 1030 this row gets 1032; if it holds 0 this row gets 1024 + 2·2 =
                        // 1028.
                        if (LMb == 0)
                        {
                            //il precedente non è stato settato
                            LMb = 1024 + (aiE.morsetto - 1) * 2;
                        }
                        else
                        {
                            LMb = LMb + 2;
                        }
                        txtMb.Text = LMb.ToString();
                    }
                }
                // The address is read back from the box, so a default assigned above is the value
                // used.
                aiE.IO_MB = (int)SimulateVal.Val(txtMb.Text);
                aiE.isFV = ((ComboBox)this.tAI.Controls.Find("isFV" + suffix, false)[0]).SelectedIndex == 0;
                var txtInizioScala = ((TextBox)this.tAI.Controls.Find("inizioscala" + suffix, false)[0]);
                aiE.inizioscala = SimulateVal.Val(txtInizioScala.Text);
                var txtFineScala = ((TextBox)this.tAI.Controls.Find("finescala" + suffix, false)[0]);
                aiE.finescala = SimulateVal.Val(txtFineScala.Text);
                var lblComment = ((Label)this.tAI.Controls.Find("comment" + suffix, false)[0]);
                // refrComment decides ERR, NEW and the colour; the same colour is applied to the
                // label and the address box.
                lblComment.Text = aiE.refrComment(dev);
                lblComment.BackColor = aiE.getColor();
                txtMb.BackColor = aiE.getColor();
                // Both scale boxes turn red when lower equals upper, for example 50 and 50.
                txtInizioScala.BackColor = aiE.isErrScala() ? Color.Red : Color.White;
                txtFineScala.BackColor = aiE.isErrScala() ? Color.Red : Color.White;
             }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            return aiE;
        }
        /// <summary>
        /// DI counterpart of getAI: fills a default address, runs refrComment and colours the
        /// comment label and address box; errors are logged and the partly built object is
        /// returned.
        /// </summary>
        private DI_Exp getDI(string suffix)
        {
            DI_Exp diE=null;
            try
            {
                //suffix=_DI_NNN
                diE = new DI_Exp();
                diE.morsetto = (int)SimulateVal.Val(suffix.Substring(4))+1;
                var txtMb = ((TextBox)this.tDI.Controls.Find("IO_MB" + suffix, false)[0]);
                if ((int)SimulateVal.Val(txtMb.Text) == 0)
                {
                    //se è 0 allora prende il primo libero a cominciare dall'MB 1024 + progressivo
                    if (diE.morsetto == 1)
                    {
                         //è il primo
                        txtMb.Text = "1024";
                    }
                    else
                    {
                        //c'è almeno il primo
                        int LMb = (int)SimulateVal.Val(((TextBox)this.tDI.Controls.Find("IO_MB" + "_DI_" + (diE.morsetto-2).ToString("000"), false)[0]).Text);
                        // DI addresses step by 1. For morsetto 4: a previous value of 1040 gives
                        // 1041, and a previous 0 gives 1024 + 3 = 1027.
                        if (LMb == 0)
                        {
                             //il precedente non è stato settato
                            LMb = 1024 + (diE.morsetto - 1);    
                        }
                        else
                        {
                            LMb = LMb + 1;
                        }
                        txtMb.Text = LMb.ToString();
                    }
                }
                diE.IO_MB = (int)SimulateVal.Val(txtMb.Text);
                var lblComment = ((Label)this.tDI.Controls.Find("comment" + suffix, false)[0]);
                lblComment.Text = diE.refrComment(dev);
                lblComment.BackColor = diE.getColor();
                txtMb.BackColor = diE.getColor();
                
                
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            return diE;
        }
        /// <summary>
        /// DO counterpart of getDI, with defaults counted from 1325 instead of 1024.
        /// </summary>
        private DO_Exp getDO(string suffix)
        {
            DO_Exp doE = null;
            try
            {
                //suffix=_DO_NNN
                doE = new DO_Exp();
                doE.morsetto = (int)SimulateVal.Val(suffix.Substring(4))+1;
                var txtMb = ((TextBox)this.tDO.Controls.Find("IO_MB" + suffix, false)[0]);
                if ((int)SimulateVal.Val(txtMb.Text) == 0)
                {
                    //se è 0 allora prende il primo libero a cominciare dall'MB 1325 + progressivo
                    if (doE.morsetto == 1)
                    {
                        //è il primo
                        txtMb.Text = "1325";
                    }
                    else
                    {
                        //c'è almeno il primo
                        int LMb = (int)SimulateVal.Val(((TextBox)this.tDO.Controls.Find("IO_MB" + "_DO_" + (doE.morsetto - 2).ToString("000"), false)[0]).Text);
                        // For morsetto 3: a previous value of 1330 gives 1331, and a previous 0
                        // gives 1325 + 2 = 1327.
                        if (LMb == 0)
                        {
                            //il precedente non è stato settato
                            LMb = 1325 + (doE.morsetto - 1);
                        }
                        else
                        {
                            LMb = LMb + 1;
                        }
                        txtMb.Text = LMb.ToString();
                    }
                }
                doE.IO_MB = (int)SimulateVal.Val(txtMb.Text);
                var lblComment = ((Label)this.tDO.Controls.Find("comment" + suffix, false)[0]);
                lblComment.Text = doE.refrComment(dev);
                lblComment.BackColor = doE.getColor();
                txtMb.BackColor = doE.getColor();


            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            return doE;
        }
        /// <summary>
        /// Closes without touching dev or cExtDev.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Controls are built on load rather than in the constructor, after the caller has set dev.
        /// </summary>
        private void frmEspansioni_Load(object sender, EventArgs e)
        {
            this.InitForm();
        }
        /// <summary>
        /// Validates all ticked rows tab by tab, then creates or retypes one variable per row and
        /// appends the frames to cExtDev. Nothing is written unless all three tabs pass; the form
        /// stays open after any error.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            //riscrivo e verifico che non ci siano dati duplicati
            List<AI_Exp> listAI = new List<AI_Exp>();
            List<DI_Exp> listDI = new List<DI_Exp>();
            List<DO_Exp> listDO = new List<DO_Exp>();
            bool err = false;
          
            // Checks AI, DI and DO in that order. A failing tab shows one message and stops at
            // that row, but the following tabs are still checked, so several messages can appear.
            foreach (Control ctrGrp in this.tAI.Controls)
            {
                //enable
                if (ctrGrp.Enabled && ctrGrp.Name.StartsWith("enable") && ((CheckBox)ctrGrp).Checked )
                {
                    // The row is re-read through getAI, so an address left at 0 is auto-filled
                    // here as well.
                    string suffix = ctrGrp.Name.Substring(ctrGrp.Name.Length - 7);
                    AI_Exp ai = getAI(suffix);
                    if (ai != null)
                    {
                         // A ticked row is rejected when an earlier AI row already uses the same
                         // address.
                         if (listAI.Exists(p => p.IO_MB == ai.IO_MB))
                        {
                            // getTag is filled only for rows that would create a new variable, so
                            // for an existing variable the message shows just the address.
                            MessageBox.Show(Properties.Resources.Variabilie_duplicata.Trim() + "- " + ai.getTag() + " MB" + ai.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        else if (ai.isErr())
                        {
                            // The mapper did not accept this address, so refrComment left ERR
                            // true.
                            MessageBox.Show(Properties.Resources.Variabile_non_mappata.Trim() + "- " + ai.getTag() + " MB" + ai.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        else if (ai.isErrScala())
                        {
                            // A lower bound equal to the upper bound would give a zero scale
                            // factor below.
                            MessageBox.Show("Low = High - " + ai.getTag() + " MB" + ai.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        //aggiuto dato in ordine 
                        listAI.Add(ai);
                    }
                    else
                    {
                        //esce con null in caso di errore
                        err = true;
                        break;
                    }
                }
            }
            // DI rows go through the same duplicate and unmapped checks, without the scale check.
            foreach (Control ctrGrp in this.tDI.Controls)
            {
                //enable
                if (ctrGrp.Enabled && ctrGrp.Name.StartsWith("enable") && ((CheckBox)ctrGrp).Checked)
                {
                    string suffix = ctrGrp.Name.Substring(ctrGrp.Name.Length - 7);
                    DI_Exp di = getDI(suffix);
                    if (di != null)
                    {
                        if (listDI.Exists(p => p.IO_MB == di.IO_MB))
                        {
                            MessageBox.Show(Properties.Resources.Variabilie_duplicata.Trim() + "- " + di.getTag() + " MB" + di.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        else if (di.isErr())
                        {
                            MessageBox.Show(Properties.Resources.Variabile_non_mappata.Trim() + "- " + di.getTag() + " MB" + di.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        //aggiuto dato in ordine 
                        listDI.Add(di);
                    }
                    else
                    {
                        //esce con null in caso di errore
                        err = true;
                        break;
                    }
                }
            }
            // DO rows are additionally compared with the DI list already collected above, so an
            // output cannot reuse a ticked input's address.
            foreach (Control ctrGrp in this.tDO.Controls)
            {
                //enable
                if (ctrGrp.Enabled && ctrGrp.Name.StartsWith("enable") && ((CheckBox)ctrGrp).Checked)
                {
                    string suffix = ctrGrp.Name.Substring(ctrGrp.Name.Length - 7);
                    DO_Exp dout = getDO(suffix);
                    if (dout != null)
                    {
                        if (listDO.Exists(p => p.IO_MB == dout.IO_MB))
                        {
                            MessageBox.Show(Properties.Resources.Variabilie_duplicata.Trim() + "- " +dout.getTag() + " MB" + dout.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        else if (listDI.Exists(p => p.IO_MB == dout.IO_MB))
                        {
                            // Same message as a duplicate within the DO tab.
                            MessageBox.Show(Properties.Resources.Variabilie_duplicata.Trim() + "- " + dout.getTag() + " MB" + dout.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        else if (dout.isErr())
                        {
                            MessageBox.Show(Properties.Resources.Variabile_non_mappata.Trim() + "- " + dout.getTag() + " MB" + dout.IO_MB.ToString(), Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            err = true;
                            break;
                        }
                        //aggiuto dato in ordine 
                        listDO.Add(dout);
                    }
                    else
                    {
                        //esce con null in caso di errore
                        err = true;
                        break;
                    }
                }
            }
            //aggiungo al device se non ci sono errori
            if (!err)
            {
                //prima aggiungo le AI
                if (listAI.Count>0)
                {
                    // One frame carries all analog inputs and is added to cExtDev before its
                    // variables are attached.
                    CExtDevice.CTramaExt trAI = new CExtDevice.CTramaExt();
                    this.cExtDev.pcolTrame.Add(trAI);
                    // Function 4 is the Modbus code for reading input registers.
                    trAI.peFunzione = 4;
                    //il num dati le trovo il morsetto piu grande
                    trAI.pnNumDati  = listAI.Max(p=>p.morsetto);
                    // With ticked terminals 1, 3 and 5 the frame reports 5 data. Each ticked row,
                    // in tab order, then gets a variable attached.
                    foreach(AI_Exp ai in listAI)
                    {
                        CManager.Variabile cVarTmpV;
                        // New rows create a virtual FV or LV variable at IO_MB. Existing rows have
                        // their HR variable at IO_MB switched to logical type ED with WORD device
                        // data and the chosen format.
                        if (ai.isNew())
                        {
                            //inserire new var
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.addnewVarVirtual(ai.isFV ? CVariabile.EDSBVar.FV : CVariabile.EDSBVar.LV, ai.getTag(), this.dev, ai.isPresettable(), ai.IO_MB, false);
                        }
                        else
                        {
                            //getVar
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.HR && p.lMBAddr == ai.IO_MB);
                            cVarTmpV.varTypeLogic = CVariabile.ECanTypeLog.ED;
                            cVarTmpV.psParam.ED.pnEdDatiDEV= CVariabile.EDDevVar.WORD;
                            cVarTmpV.psParam.ED.pnEdDatiStarbox= ai.isFV ? CVariabile.EDSBVar.FV : CVariabile.EDSBVar.LV;
                        }
                        if (cVarTmpV!=null)
                        { 
                            // The upper minus lower range is divided by 32760. Lower 0 and upper
                            // 100 give a factor of about 0.00305 and a base of 0.
                            cVarTmpV.psParam.ED.pfEdFScala = (ai.finescala - ai.inizioscala) / (double)32760;
                            cVarTmpV.psParam.ED.pfEdFBase = ai.inizioscala ;
                            // Each analog terminal takes two positions: morsetto 1 sits at offset
                            // 0, morsetto 3 at offset 4.
                            trAI.addVar(new CExtDevice.varExt(cVarTmpV.sTag, (ai.morsetto-1)*2, 0));
                        }
                    }
                }
                //poi DI
                if (listDI.Count > 0)
                {
                    // One frame carries all digital inputs.
                    CExtDevice.CTramaExt trDI = new CExtDevice.CTramaExt();
                    this.cExtDev.pcolTrame.Add(trDI);
                    // Sets the bit with value 8 on top of whatever type the new frame starts with.
                    trDI.peTipoTrama = trDI.peTipoTrama | 8;
                    // Function 2 is the Modbus code for reading discrete inputs.
                    trDI.peFunzione = 2;
                    //il num dati le trovo il morsetto piu grande
                    trDI.pnNumDati = listDI.Max(p => p.morsetto);
                    foreach (DI_Exp di in listDI)
                    {
                        CManager.Variabile cVarTmpV;
                        // Both new and existing DI variables end up as COIL device data with BV
                        // format, scale factor 1 and base 0.
                        if (di.isNew())
                        {
                            //inserire new var
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, di.getTag(), this.dev, di.isPresettable(), di.IO_MB, false);
                            cVarTmpV.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        }
                        else
                        {
                            //getVar
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.lMBAddr == di.IO_MB);
                            cVarTmpV.varTypeLogic = CVariabile.ECanTypeLog.ED;
                            cVarTmpV.psParam.ED.pnEdDatiStarbox= CVariabile.EDSBVar.BV;
                            cVarTmpV.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        }
                        if (cVarTmpV!=null)
                        {
                            cVarTmpV.psParam.ED.pfEdFScala = 1;
                            cVarTmpV.psParam.ED.pfEdFBase = 0;
                            // Digital terminals take one position each: morsetto 4 sits at offset
                            // 3.
                            trDI.addVar(new CExtDevice.varExt(cVarTmpV.sTag, (di.morsetto-1), 0));
                        }
                    }
                }
                //poi DO
                if (listDO.Count>0)
                {
                    // Unlike inputs, each output gets its own one-value frame aimed at its
                    // terminal.
                    foreach (DO_Exp dOut in listDO)
                    {
                        CExtDevice.CTramaExt trDO = new CExtDevice.CTramaExt();
                        this.cExtDev.pcolTrame.Add(trDO);
                        // Sets the bits with values 8 and 2. Starting from 1, the type becomes 11
                        // here.
                        trDO.peTipoTrama = trDO.peTipoTrama | 8 | 2; //output
                        // Masking with 65534 clears the bit with value 1, so 11 becomes 10.
                        trDO.peTipoTrama = trDO.peTipoTrama & 65534; //Not write
                        // Function 15 is the Modbus code for writing multiple coils.
                        trDO.peFunzione = 15;
                        //porto sul morsetto corrispondente
                        trDO.plFirstReg = dOut.morsetto -1;
                        // For morsetto 6 the frame starts at register 5 and carries a single
                        // value.
                        trDO.pnNumDati = 1;
                        CManager.Variabile cVarTmpV;
                        if (dOut.isNew())
                        {
                            //inserire new var
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, dOut.getTag(), this.dev, dOut.isPresettable(), dOut.IO_MB, false);
                            cVarTmpV.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        }
                        else
                        {
                            //getVar
                            cVarTmpV = (CManager.Variabile)this.dev.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.lMBAddr == dOut.IO_MB);
                            cVarTmpV.varTypeLogic= CVariabile.ECanTypeLog.ED;
                            cVarTmpV.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.BV;
                            cVarTmpV.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        }
                        if (cVarTmpV != null)
                        {
                            cVarTmpV.psParam.ED.pfEdFScala = 1;
                            cVarTmpV.psParam.ED.pfEdFBase = 0;
                            // The output variable sits at offset 0 because its frame already
                            // starts at the terminal.
                            trDO.addVar(new CExtDevice.varExt(cVarTmpV.sTag, 0, 0));
                        }
                    }
                }
                // Reached only when every tab passed, so closing here means dev and cExtDev have
                // been updated.
                this.Close();
            }
        }
    }
}
