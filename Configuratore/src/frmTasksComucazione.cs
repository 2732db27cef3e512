/*
 * Drives a settings window built around a tree of serial ports, communication tasks and external
 * networks with their devices, frames and variables, where each node's Name encodes its kind. When
 * a node is selected, the previously selected node is first handed to Conferma. The new node is
 * then reselected with the selection handler switched off. After that, three list views (devices,
 * frames, variables) are rebuilt through the showAllsubVars overloads, and an editable parameter
 * panel is drawn through PRITAZO and VisPar. Panel edits come back through changesExtDev, parChanged0
 * or ComTaskparChanged, which write the panel into the node's Tag object and redraw it. The fields
 * lastselectNode, tipoNodo and the two top-index fields carry state from one selection to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Configuratore.Properties;
using static Configuratore.CExtDevice;

namespace Configuratore
{
    public partial class frmTasksComucazione : Form
    {
        /// <summary>
        /// Dispositivo a cui appartengono i dati visualizzati
        /// </summary>
        public CManager.Device curDev;
        /// <summary>
        /// Dispositivo a cui appartengono i dati visualizzati (BackUp one)
        /// </summary>
        private CManager.Device curDevBck;
        /// <summary>
        /// Altezza fissa dei pulsanti
        /// </summary>
        private const int btnH = 40;
        /// <summary>
        /// Altezza fissa dei parametri
        /// </summary>
        private const int parH = 25;
        /// <summary>
        /// Larghezza fissa dei pulsanti
        /// </summary>
        private const int btnW = 250;

        private const string blank = "   ";
        /// <summary>
        /// Prefixes compared by getNodeType against the first three characters of a tree node's
        /// Name.
        /// </summary>
        private const string ETH = "ETH";
        private const string COM = "COM";
        private const string USB = "USB";
        private const string MPI = "MPI";
        private const string ANL = "ANL";

        public bool saveit = false;
        public List<SerialPort> serial;
        /// <summary>
        /// Node kinds derived from node names. The EXT values are the external network, device,
        /// frame and variable levels (D_ names), and COMRETE and COMTASK are central-station
        /// connections and their protocols (C_ names). ETH, COM, USB and MPI are channel nodes, and
        /// NULL covers the root and any unrecognised name. ANL is the analog channel node; EXTRET is
        /// the name the button panel uses for the external network level, EXTRETE.
        /// </summary>
        enum nodeType{
            NULL = -1,
            EXTRETE = 0,
            EXTDEV = 1,
            EXTTRA = 2,
            EXTVAR = 3,
            COMRETE = 4,
            COMTASK = 5,
            ETH = 6, COM = 7, USB = 8, MPI = 9,
            ANL = 10,
            EXTRET = EXTRETE
        }
        /// <summary>
        /// Maps a tree node Name to its kind, testing the three-letter prefixes first and then the
        /// "D" and "C_" forms. The name must be at least three characters long, because
        /// Substring(0, 3) runs before any other test.
        /// </summary>
        private static nodeType getNodeType(string Name)
        {
            if (Name.Substring(0, 3) == ETH)
            {
                return nodeType.ETH;
            }
            else if (Name.Substring(0, 3) == COM)
            {
                return nodeType.COM;
            }
            else if (Name.Substring(0, 3) == USB)
            {
                return nodeType.USB;
            }
            else if (Name.Substring(0, 3) == MPI)
            {
                return nodeType.MPI;
            }
            else if (Name.Substring(0, 3) == ANL)
            {
                return nodeType.ANL;
            }
            else if (Name.Substring(0, 1) == "D")
            {
                switch (Name.Split(new char[] { '_' }).Length)
                {
                    case (2):
                        return nodeType.EXTRETE;
                    case (3):
                        return nodeType.EXTDEV;
                    case (4):
                        return nodeType.EXTTRA;
                    case (5):
                        return nodeType.EXTVAR;
                    default:
                        return nodeType.NULL;
                }
            }
            else if (Name.Substring(0, 2) == "C_")
            {
                switch (Name.Split(new char[] { '_' }).Length)
                {
                    case (2):
                        return nodeType.COMRETE;
                    case (3):
                        return nodeType.COMTASK;
                    default:
                        return nodeType.NULL;
                }
            }
            return nodeType.NULL;
        }
        /// <summary>
        /// Change handler given to showParPanel for an external device panel. It reads the edited
        /// panel back into the device, using the parent node's network type, and then redraws the
        /// panel with itself as the handler so that later edits are caught too. Any exception is
        /// swallowed silently.
        /// </summary>
        private void changesExtDev(object sender, EventArgs e)
        {
            try
            {
                // The selected node is assumed to be a device whose parent node holds its
                // CReteExt; if either cast fails, the catch below leaves the panel as it is.
                var dev = (CExtDev)treeView1.SelectedNode.Tag;
                //resetta
                PRITAZO.setParamVIS(ref dev, VisPar.saveParPanel(PRITAZO.getParamVIS(ref dev, ((CReteExt)treeView1.SelectedNode.Parent.Tag).peTipoRete, curDev.arrVar), pnlctrl, curDev, false), ((CReteExt)treeView1.SelectedNode.Parent.Tag).peTipoRete, curDev.arrVar);
                //ri-disegna
                VisPar.showParPanel(PRITAZO.getParamVIS(ref dev, getReteFormDev(curDev.pcolRetiExt, (CExtDev)treeView1.SelectedNode.Tag).peTipoRete, curDev.arrVar), pnlctrl, curDev, new EventHandler(changesExtDev), false, 1, parH, btnW, false, true);

            }
            catch
            {
                //no panel
            }
        }
        public frmTasksComucazione()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Chiude la finestra o la comprime
        /// </summary>
        public bool xButton = true;
        private ListViewColumnSorter lvwColumnSorter1;
        private ListViewColumnSorter lvwColumnSorter2;
        private ListViewColumnSorter lvwColumnSorter3;
        /// <summary>
        ///  Evita che <code>treeView1_AfterSelect()</code> venga rielaborata durante la riselezione del nodo
        /// </summary>
        private bool enableAfterSelect = true;
        /// <summary>
        /// Serve per salvare il cambiamento sulla struttura prima di riscrivere la struttura su un nuovo nodo
        /// </summary>
        private TreeNode lastselectNode = null;
        /// <summary>
        /// Scroll positions restored on listView2 and listView3 after they are rebuilt; they fall
        /// back to 0 when out of range or when setting TopItem throws.
        /// </summary>
        private int topIndexLV2 = 0;
        private int topIndexLV3 = 0;
        /// <summary>
        /// Kind of the node whose panel was last drawn. It is read on the next selection to decide
        /// which node to hand to Conferma.
        /// </summary>
        private nodeType tipoNodo = nodeType.NULL;
        private bool importMode;
        private object importLocal;
        private object importRemote;
        /// <summary>
        /// Its sVarName is matched against the Text of a frame node's children when a frame node is
        /// left while a variable was the last kind shown.
        /// </summary>
        private varExt selectedVar;
        private bool skip;

        private System.Windows.Forms.Button btAggiungiVariabile;
        private System.Windows.Forms.Button btRimuoviVariabile;

        /// <summary>
        /// Central selection handler. It settles the previous node, rebuilds the three lists and
        /// the parameter panel for the new node, restores the scroll positions, and enables the
        /// variable buttons. Any exception is logged, and the cursor is still reset at the end.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Cleared only around the programmatic reselection below, so that assignment does not
            // re-enter this handler.
            if (!enableAfterSelect)
            {
                return;
            }
            bool listsInUpdate = false;
            try
            {

                // Kept before Conferma runs so the same node can be looked up again afterwards
                // with find_nodefromNode.
                var reselectNode = treeView1.SelectedNode;

                // Root-level nodes are never passed to Conferma.
                if (lastselectNode != null && lastselectNode.Level > 0)
                {
                    if (getNodeType(lastselectNode.Name) == frmTasksComucazione.nodeType.EXTTRA) //da varaible
                    {
                        // A frame node combined with a variable as the last kind shown means the
                        // variable child named selectedVar.sVarName is the one to pass to
                        // Conferma. If no child matches, nothing is passed.
                        if (tipoNodo == frmTasksComucazione.nodeType.EXTVAR)
                        {
                            int foundIndex = -1;
                            for (int i = 0; i < lastselectNode.Nodes.Count; i++)
                            {
                                if (lastselectNode.Nodes[i].Text == selectedVar.sVarName)
                                {
                                    foundIndex = i;
                                    break;
                                }
                            }
                            if (foundIndex >= 0)
                            {
                                var tn = lastselectNode.Nodes[foundIndex];
                                Conferma(tn);
                            }
                        }
                        else
                        {
                            Conferma(lastselectNode);
                        }
                    }
                    else
                    {
                        Conferma(lastselectNode);
                    }
                    // The selection is reassigned to the result of find_nodefromNode while the
                    // flag is off, which prevents a recursive call of this handler.
                    enableAfterSelect = false;
                    treeView1.SelectedNode = find_nodefromNode(reselectNode, this.treeView1.Nodes);
                    enableAfterSelect = true;
                }

                splitContainer2.Panel2.Visible = false;
                pnlctrl.AutoScroll = true;

                // A null selection also forgets the previous node, so the next selection skips the
                // Conferma step.
                if (treeView1.SelectedNode == null)
                {
                    lastselectNode = null;
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The lists are hidden and put in BeginUpdate so that the item-by-item refill does
                // not redraw each row. Both are undone further down for every node kind.
                listView1.Visible = false;
                listView2.Visible = false;
                listView3.Visible = false;
                listView1.BeginUpdate();
                listView2.BeginUpdate();
                listView3.BeginUpdate();
                listsInUpdate = true;
                listView1.Items.Clear();
                listView2.Items.Clear();
                listView3.Items.Clear();
                
                lastselectNode = treeView1.SelectedNode;

                var nodeType = getNodeType(treeView1.SelectedNode.Name);
                tipoNodo = nodeType;
                // Network node: listView1, listView2 and listView3 receive every device, frame and
                // variable of this network, and the first tab is shown.
                if (nodeType == nodeType.EXTRET)
                {
                    showAllsubVars((CReteExt)treeView1.SelectedNode.Tag);

                    var par = (CReteExt)treeView1.SelectedNode.Tag;
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref par), pnlctrl, curDev, null, false, 1, 50, btnW);

                    tabControl1.SelectedIndex = 0;
                    splitContainer2.Panel2.Visible = true;
                }
                else if (nodeType == nodeType.EXTDEV)
                {
                    // The device-only pass over the network can also add alarm and enable rows to
                    // listView3, which is why listView2 and listView3 are cleared before this
                    // device's frames and their variables are listed.
                    var rete = (CReteExt)treeView1.SelectedNode.Parent.Tag;
                    showAllsubVars(rete, "/", true);
                    listView2.Items.Clear();
                    listView3.Items.Clear();
                    showAllsubVars(((CExtDev)treeView1.SelectedNode.Tag).pcolTrame, ((CExtDev)treeView1.SelectedNode.Tag).descr, false, rete);

                    var par = (CExtDev)treeView1.SelectedNode.Tag;
                    // When showParPanel returns true, the panel is saved straight back into the
                    // device, using the parent network's type, before any edit is made.
                    if (VisPar.showParPanel(
                            PRITAZO.getParamVIS(ref par, getReteFormDev(curDev.pcolRetiExt, (CExtDev)treeView1.SelectedNode.Tag).peTipoRete, curDev.arrVar), pnlctrl, curDev, new EventHandler(changesExtDev), false, 1, parH, btnW, false, true))
                    {
                        par = (CExtDev)treeView1.SelectedNode.Tag;
                        PRITAZO.setParamVIS(ref par, VisPar.saveParPanel(PRITAZO.getParamVIS(ref par, ((CReteExt)treeView1.SelectedNode.Parent.Tag).peTipoRete, curDev.arrVar), pnlctrl, curDev, false), ((CReteExt)treeView1.SelectedNode.Parent.Tag).peTipoRete, curDev.arrVar);

                    }

                    // Moves only forward to the device tab, so a user already on the frames or
                    // variables tab stays there.
                    if (tabControl1.SelectedIndex < 1) tabControl1.SelectedIndex = 1;
                    splitContainer2.Panel2.Visible = true;
                }
                else if (nodeType == nodeType.EXTTRA)
                {
                    if (tabControl1.SelectedIndex < 2) tabControl1.SelectedIndex = 2;
                    var rete = (CReteExt)treeView1.SelectedNode.Parent.Parent.Tag;
                    showAllsubVars(rete, "/", true);
                    listView2.Items.Clear();
                    // Lists only the frames of the owning device (onlysecondlevel true). listView3
                    // is then filled with just this frame's variables, using the frame type as the
                    // path.
                    showAllsubVars(((CExtDev)treeView1.SelectedNode.Parent.Tag).pcolTrame, ((CExtDev)treeView1.SelectedNode.Parent.Tag).descr, true, rete);
                    listView3.Items.Clear();
                    showAllsubVars(((CTramaExt)treeView1.SelectedNode.Tag).TipoTramaToString(), rete, (CTramaExt)treeView1.SelectedNode.Tag);

                    var par = (CTramaExt)treeView1.SelectedNode.Tag;
                    VisPar.showParPanel(
                            PRITAZO.getParamVIS(ref par, getReteFormDev(curDev.pcolRetiExt, (CExtDev)treeView1.SelectedNode.Parent.Tag).peTipoRete), pnlctrl, curDev, null, false, 1, parH, btnW);

                    splitContainer2.Panel2.Visible = true;
                }
                else if (nodeType == nodeType.EXTVAR)
                {
                    if (tabControl1.SelectedIndex < 2) tabControl1.SelectedIndex = 2;
                    var rete = (CReteExt)treeView1.SelectedNode.Parent.Parent.Parent.Tag;
                    showAllsubVars(rete, "/", true);
                    listView2.Items.Clear();
                    showAllsubVars(((CExtDev)treeView1.SelectedNode.Parent.Parent.Tag).pcolTrame, ((CExtDev)treeView1.SelectedNode.Parent.Parent.Tag).descr, true, rete);
                    listView3.Items.Clear();
                    
                    showAllsubVars(((CTramaExt)treeView1.SelectedNode.Parent.Tag).TipoTramaToString(), rete, (CTramaExt)treeView1.SelectedNode.Parent.Tag);


                    // The panel is told whether the network is Modbus-like with bit value 8 set in
                    // the frame type, and whether the network type is TRE_EXT_DEDIMPFC2. The same
                    // flag selects which offsets showAllsubVars writes into the variable rows.
                    bool isModbusTramaEnabled = ((CReteExt)treeView1.SelectedNode.Parent.Parent.Parent.Tag).isModbusLike() && (((CTramaExt)treeView1.SelectedNode.Parent.Tag).peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) != 0;
                    bool is2bytes = ((CReteExt)treeView1.SelectedNode.Parent.Parent.Parent.Tag).peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2;
                    var par = (varExt)treeView1.SelectedNode.Tag;
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref par, isModbusTramaEnabled, ref curDev.arrVar,is2bytes), pnlctrl, curDev, null, false, 1, parH, btnW);
                    splitContainer2.Panel2.Visible = true;

                    // Marks the listView3 row whose Text equals the variable name and scrolls to
                    // it; when no row matches, the first row is used.
                    int foundIndex = 0;
                    for (int i = 0; i < listView3.Items.Count; i++)
                    {
                        if (listView3.Items[i].Text == par.sVarName)
                        {
                            foundIndex = i;
                            break;
                        }
                    }
                    listView3.Items[foundIndex].Selected = true;
                    listView3.Items[foundIndex].Focused = true;
                    listView3.EnsureVisible(foundIndex);
                    treeView1.SelectedNode.Collapse();
                }
                else if (nodeType == nodeType.COM)
                {
                    // The panel is drawn only when findComNumberfromStr gives a number above 0. If
                    // the port's first child is a network, that network's contents are listed;
                    // otherwise every device variable is listed.
                    if (findComNumberfromStr(treeView1.SelectedNode.Name) > 0)
                    {
                        var par = getComNumberfromStr(treeView1.SelectedNode.Name);

                        VisPar.showParPanel(PRITAZO.getParamVIS(ref par), pnlctrl, curDev, null, false, 1, parH, btnW);
                        splitContainer2.Panel2.Visible = true;

                        if (treeView1.SelectedNode.Nodes.Count > 0)
                        {
                            if (getNodeType(treeView1.SelectedNode.Nodes[0].Name) == nodeType.EXTRET)
                            {
                                showAllsubVars((CReteExt)treeView1.SelectedNode.Nodes[0].Tag);
                            }
                            else
                            {
                                showAllsubVars();
                            }
                        }
                    }
                }
                else if (nodeType == nodeType.COMRETE)
                {
                    // The ComTaskparChanged handler asks for confirmation before any edit to this
                    // network is saved.
                    var par = (CComunicazione)treeView1.SelectedNode.Tag;
                    VisPar.showParPanel(
                            PRITAZO.getParamVIS(ref par), pnlctrl, curDev, new EventHandler(ComTaskparChanged), false, 1, parH, btnW);
                    showAllsubVars();
                    splitContainer2.Panel2.Visible = true;
                }
                else if (nodeType == nodeType.COMTASK)
                {
                    var par = (CComunicazione.CProtocolloApplicativo)treeView1.SelectedNode.Tag;
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref par, ref curDev), pnlctrl, curDev, new EventHandler(parChanged0), false, 1, parH, btnW, false, true, null, par);
                    showAllsubVars();
                    splitContainer2.Panel2.Visible = true;
                }
                // Scroll restore happens after EndUpdate so that TopItem applies to the refilled
                // lists; indexes past the end are reset to 0.
                listView1.EndUpdate();
                listView2.EndUpdate();
                try
                {
                    if (topIndexLV2 < listView2.Items.Count)
                    {
                        listView2.TopItem = listView2.Items[topIndexLV2];
                    }
                    else
                    {
                        topIndexLV2 = 0;
                    }
                }
                catch
                {
                    topIndexLV2 = 0;
                }
                listView3.EndUpdate();
                listsInUpdate = false;
                try
                {
                    if (topIndexLV3 < listView3.Items.Count)
                    {
                        listView3.TopItem = listView3.Items[topIndexLV3];
                    }
                    else
                    {
                        topIndexLV3 = 0;
                    }
                }
                catch
                {
                    topIndexLV3 = 0;
                }
                
                listView1.Visible = true;
                listView2.Visible = true;
                listView3.Visible = true;

                // Adding or removing variables is allowed only while a frame or one of its
                // variables is selected.
                if ((nodeType == nodeType.EXTTRA) || (nodeType == nodeType.EXTVAR))
                {
                    btAggiungiVariabile.Enabled = true;
                    btRimuoviVariabile.Enabled = true;
                }
                else
                {
                    btAggiungiVariabile.Enabled = false;
                    btRimuoviVariabile.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                if (listsInUpdate)
                {
                    listView1.EndUpdate();
                    listView2.EndUpdate();
                    listView3.EndUpdate();
                    listView1.Visible = true;
                    listView2.Visible = true;
                    listView3.Visible = true;
                }
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
            // Sits outside the try, so the wait cursor is also cleared after a logged exception.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Change handler for a communication task panel. setParamVIS receives the edited values
        /// and curDev by reference, and the panel and variable list are redrawn only when it
        /// returns true.
        /// </summary>
        private void parChanged0(object sender, EventArgs e)
        {
            var par = (CComunicazione.CProtocolloApplicativo)treeView1.SelectedNode.Tag;

            if (PRITAZO.setParamVIS(ref par, VisPar.saveParPanel(PRITAZO.getParamVIS(ref par, ref curDev), pnlctrl, curDev, false), ref curDev, true))
            {
                VisPar.showParPanel(PRITAZO.getParamVIS(ref par, ref curDev), pnlctrl, curDev, new EventHandler(parChanged0), false, 1, parH, btnW, false, true, null, par);
                showAllsubVars();
            }


        }

        /// <summary>
        /// Change handler for a communication network panel. On OK the whole panel is saved and
        /// redrawn; on Cancel only the control that raised the event (sender) is reverted. resize
        /// runs in both cases.
        /// </summary>
        private void ComTaskparChanged(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode.Tag != null)
                {
                    var par = (CComunicazione)treeView1.SelectedNode.Tag;
                    if (System.Windows.Forms.MessageBox.Show(Resources.Cambiando_questo_valore_la_ret, Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        PRITAZO.setParamVIS(ref par, VisPar.saveParPanel(PRITAZO.getParamVIS(ref par), pnlctrl, curDev, false));
                        VisPar.showParPanel(PRITAZO.getParamVIS(ref par), pnlctrl, curDev, new EventHandler(ComTaskparChanged), false, 1, parH, btnW);
                    }
                    else
                    {
                        VisPar.undoEditSingleParPanel((Control)sender, PRITAZO.getParamVIS(ref par), pnlctrl);
                    }
                    resize();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }



        #region Funzioni updateListView
        /// <summary>
        /// Fills listView3 with every device variable and no frame data. The blank cells keep the
        /// same column layout as the frame-variable rows: tag, two empty cells, four ED cells, two
        /// offset cells, five detail cells, and row number.
        /// </summary>
        private void showAllsubVars()
        {
            try
            {
                listView3.BeginUpdate();
                listView3.Items.Clear();

                // Sorts curDev.arrVar in place, so the shared list keeps this order afterwards.
                curDev.arrVar.Sort();
                foreach (CManager.Variabile v in curDev.arrVar)
                {
                    ListViewItem itm = new ListViewItem();
                    itm.Text = v.sTag;
                    itm.Tag = v;
                    itm.SubItems.Add("");
                    itm.SubItems.Add("");
                    if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                    {
                        itm.SubItems.Add(CVariabile.psParamED.getDesc_EdSBVar(v.psParam.ED.pnEdDatiStarbox));
                        itm.SubItems.Add(CVariabile.psParamED.getDesc_EdDevVar(v.psParam.ED.pnEdDatiDEV));
                        itm.SubItems.Add(v.psParam.ED.pfEdFScala.ToString());
                        itm.SubItems.Add(v.psParam.ED.pfEdFBase.ToString());
                    }
                    else
                    {
                        itm.SubItems.Add("");
                        itm.SubItems.Add("");
                        itm.SubItems.Add("");
                        itm.SubItems.Add("");
                    }
                    itm.SubItems.Add("");
                    itm.SubItems.Add("");
                    showAllsubVars(v, itm);
                    // Row numbers are 1-based positions taken before the add; for example, the
                    // third row gets "3".
                    itm.SubItems.Add((listView3.Items.Count + 1).ToString());
                    listView3.Items.Add(itm);
                }
                listView3.EndUpdate();
            }
            catch (Exception ex)
            {
                // EndUpdate is repeated here so an exception does not leave listView3 stuck in
                // BeginUpdate.
                listView3.EndUpdate();
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Lists every device of a network under the path plus the network name. For example,
        /// network "N" with the default path gives "/N/". onlyfirstlevel stops the walk at the
        /// device rows.
        /// </summary>
        private void showAllsubVars(CReteExt rete, string path = "/", bool onlyfirstlevel = false)
        {
            try
            {
                foreach (var ext in rete.pcolExtDev)
                {
                    showAllsubVars(ext, path + rete.psNome + "/", onlyfirstlevel, rete);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Adds one listView1 row per device with its path, Modbus address, and the alarm and
        /// enable columns. When onlyfirstlevel is false it goes on to the device's frames, whose
        /// path is this path plus the device descr.
        /// </summary>
        private void showAllsubVars(CExtDev dev, string path, bool onlyfirstlevel, CReteExt rete)
        {
            try
            {
                var itm = new ListViewItem();
                itm.Text = dev.descr;
                itm.Tag = dev;
                itm.SubItems.Add(path);
                itm.SubItems.Add(dev.pnModbusAddr.ToString());

                // The alarm address is looked up as a CO-area variable. When a match is found, its
                // tag is shown and an extra listView3 row labelled Allarme is added; otherwise the
                // raw address number is shown.
                var v = curDev.arrVar.retExistVar_deprec(CMappatore.AREA.CO, (int)dev.pnAlarmAddr);
                if (v != null)
                {
                    itm.SubItems.Add(v.sTag);
                    showAllsubVars(v, path, Resources.Allarme);
                }
                else
                {
                    itm.SubItems.Add((dev.pnAlarmAddr).ToString());
                }
                v = null;
                // Same lookup for the enable address; a match adds a listView3 row labelled
                // Abilitazione.
                v = curDev.arrVar.retExistVar_deprec(CMappatore.AREA.CO, dev.pnElableAddr);
                if (v != null)
                {
                    itm.SubItems.Add(v.sTag);
                    showAllsubVars(v, path, Resources.Abilitazione);
                }
                else
                {
                    itm.SubItems.Add((dev.pnElableAddr).ToString());
                }
                itm.SubItems.Add((listView1.Items.Count + 1).ToString());

                listView1.Items.Add(itm);

                if (!onlyfirstlevel) showAllsubVars(dev.pcolTrame, path + dev.descr, false, rete);
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Appends "/" to the path for each frame. For example, "/N/D" becomes "/N/D/" on the frame
        /// rows. onlysecondlevel is passed through, and when true it keeps the walk from reaching
        /// the variables.
        /// </summary>
        private void showAllsubVars(List<CTramaExt> pcolTrame, string path, bool onlysecondlevel, CReteExt rete)
        {
            try
            {
                foreach (var tra in pcolTrame)
                {
                    showAllsubVars(tra, path + "/", onlysecondlevel, rete);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Adds one listView2 row per frame: type, path, first register, data count, time
        /// frequency, row number, and then function plus psOther. The row number comes before the
        /// function column.
        /// </summary>
        private void showAllsubVars(CTramaExt tra, string path, bool onlysecondlevel, CReteExt rete)
        {
            try
            {
                var itm = new ListViewItem();
                itm.Text = tra.TipoTramaToString();
                itm.Tag = tra;
                itm.SubItems.Add(path);
                itm.SubItems.Add(tra.plFirstReg.ToString());
                itm.SubItems.Add(tra.pnNumDati.ToString());
                itm.SubItems.Add(tra.plTimeFreq.ToString());
                itm.SubItems.Add((listView2.Items.Count + 1).ToString());
                itm.SubItems.Add(tra.peFunzione.ToString() + " " + tra.psOther);
                listView2.Items.Add(itm);

                // The variable path is the frame path plus the frame type. For example, "/N/D/"
                // with type "T" gives "/N/D/T", which becomes "/N/D/T/" on each variable row.
                if (!onlysecondlevel) showAllsubVars(path + tra.TipoTramaToString(), rete, tra);
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Walks a frame's pcolTV and adds one listView3 row per mapped variable, appending "/" to
        /// the path.
        /// </summary>
        private void showAllsubVars(string path, CReteExt rete, CTramaExt trama)
        {
            try
            {
                foreach (var @var in trama.pcolTV)
                {
                    showAllsubVars(@var, path + "/", rete, trama);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Adds one listView3 row for a mapped frame variable. The frame is summarised as type
        /// (first register@count, time freq dsec), and the device variable is found by name to fill
        /// the ED and detail columns.
        /// </summary>
        private void showAllsubVars(varExt var, string path, CReteExt rete, CTramaExt trama)
        {
            try
            {
                var itm = new ListViewItem();
                itm.Text = var.sVarName;
                itm.Tag = var;
                itm.SubItems.Add(trama.TipoTramaToString() + " (" + trama.plFirstReg + "@" + trama.pnNumDati + ", " + trama.plTimeFreq + " dsec)");
                itm.SubItems.Add(path);

                var v = curDev.arrVar.retExistVarName(var.sVarName);
                if (v != null)
                {
                    itm.SubItems.Add(CVariabile.psParamED.getDesc_EdSBVar(v.psParam.ED.pnEdDatiStarbox));
                    itm.SubItems.Add(CVariabile.psParamED.getDesc_EdDevVar(v.psParam.ED.pnEdDatiDEV));
                    itm.SubItems.Add(v.psParam.ED.pfEdFScala.ToString());
                    itm.SubItems.Add(v.psParam.ED.pfEdFBase.ToString());

                    // A variable that exists but whose logic type is not ED is shown with a red
                    // background.
                    if (v.varTypeLogic != CVariabile.ECanTypeLog.ED) itm.BackColor = Color.Red;
                }
                else
                {
                    // When no device variable has this name, "ERROR" fills the four ED columns
                    // and, further down, the five detail columns, so the row keeps its column
                    // count.
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                }
                // For a Modbus-like network with bit value 8 set in the frame type, the two offset
                // columns show "0" and byteoffs; otherwise they show byteoffs and bitoffs.
                if (rete.isModbusLike() && ((trama.peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) != 0))
                {
                    itm.SubItems.Add("0");
                    itm.SubItems.Add(var.byteoffs.ToString());
                }
                else
                {
                    itm.SubItems.Add(var.byteoffs.ToString());
                    itm.SubItems.Add(var.bitoffs.ToString());
                }
                if (v != null)
                {
                    showAllsubVars(v, itm);
                }
                else
                {
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                }

                itm.SubItems.Add((listView3.Items.Count + 1).ToString());
                listView3.Items.Add(itm);
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Appends the five detail columns shared by every listView3 row: both descriptions, type
        /// name, memory area (from the logic type and the ED starbox data), and Modbus address. An
        /// exception leaves the row short of these columns.
        /// </summary>
        private void showAllsubVars(CManager.Variabile v, ListViewItem itm)
        {
            try
            {
                itm.SubItems.Add(v.sDescrizione);
                itm.SubItems.Add(v.sDescrizioneBis);
                itm.SubItems.Add(v.GetNomeTipo());
                itm.SubItems.Add(CMappatore.areaToString(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox)));
                itm.SubItems.Add(v.lMBAddr.ToString());
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Adds a listView3 row for a device's alarm or enable variable. tipo goes in the column
        /// that holds the ED starbox description on other rows, and blanks fill the remaining ED
        /// and offset columns.
        /// </summary>
        private void showAllsubVars(CManager.Variabile v, string path, string tipo)
        {
            try
            {
                var itm = new ListViewItem();
                itm.Text = v.sTag;
                itm.Tag = v;
                itm.SubItems.Add("");
                itm.SubItems.Add(path);
                itm.SubItems.Add(tipo);
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                showAllsubVars(v, itm);
                itm.SubItems.Add((listView3.Items.Count + 1).ToString());
                listView3.Items.Add(itm);
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        #endregion Funzioni updateListView

        /// <summary>
        /// Same toggle logic for frames, using lvwColumnSorter2; Counter is column 5 here as well.
        /// </summary>
        private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.listView2.BeginUpdate();
            
            if (e.Column == lvwColumnSorter2.SortColumn)
            {
                // Inverte il verso di ordinamento se è già la colonna corrente. 
                if (lvwColumnSorter2.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter2.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter2.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Imposta il numero di colonna da ordinare se si sceglie un'altra colonna
                lvwColumnSorter2.SortColumn = e.Column;
                lvwColumnSorter2.Order = SortOrder.Ascending;
            }
            // Esegue l'ordinamento
            this.listView2.Sort();

            this.listView2.EndUpdate();
        }
        /// <summary>
        /// Same toggle logic for variables, using lvwColumnSorter3; Counter is column 13.
        /// </summary>
        private void listView3_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.listView3.BeginUpdate();

            if (e.Column == lvwColumnSorter3.SortColumn)
            {
                // Inverte il verso di ordinamento se è già la colonna corrente. 
                if (lvwColumnSorter3.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter3.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter3.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Imposta il numero di colonna da ordinare se si sceglie un'altra colonna
                lvwColumnSorter3.SortColumn = e.Column;
                lvwColumnSorter3.Order = SortOrder.Ascending;
            }
            // Esegue l'ordinamento
            this.listView3.Sort();

            this.listView3.EndUpdate();
        }

        /// <summary>
        /// Closing any way other than btOk or btAnnulla, such as the title-bar close, asks whether
        /// to save. The answer only sets saveit, and the close still goes ahead.
        /// </summary>
        private void frmTasksComucazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (xButton)
            {
                this.saveit = MessageBox.Show(Resources.Salvare_le_modifiche, "Example Systems", MessageBoxButtons.YesNo)==DialogResult.Yes;
            }
        }
    }
}
