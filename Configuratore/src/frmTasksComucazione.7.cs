/*
 * Edits a device's communication setup in place through a tree, three list views and a generated
 * parameter panel. refresh rebuilds the tree from curDev's external networks and central-station
 * connections. It names nodes by position (a channel key, then D_ or C_ plus an _index per level)
 * so getNodeType can classify a node by name, while each Tag holds the model object shown.
 * Selecting a node fills the device, frame and variable lists and the panel, and btOKSub saves the
 * panel into that object and redraws its branch. Right-click menus built in panel1 add children or
 * delete, and list rows jump back to their tree node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.VisualBasic;

using Configuratore;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class frmTasksComucazione : Form
    {
        /// <summary>
        /// Height in pixels of every context-menu button. Each button's Top is btnH times its
        /// zero-based position in panel1, and the panel's height is btnH times the button count.
        /// </summary>
        const int btnH = 40;
        /// <summary>
        /// Row height passed to VisPar for the parameter panel. resize also reserves this much
        /// below pnlctrl, on top of btOKSub's height.
        /// </summary>
        const int parH = 25;
        /// <summary>
        /// Width shared by the context-menu buttons, panel1 itself and the parameter rows that
        /// VisPar lays out.
        /// </summary>
        const int btnW = 250;

        /// <summary>
        /// Three spaces put in front of most context-button captions, including those of the
        /// buttons whose image is aligned MiddleLeft.
        /// </summary>
        const string blank = "   ";
        /// <summary>
        /// Channel keys. ETH, USB and MPI are the exact Name and key of their top-level tree node,
        /// while COM is followed by the port number, as in COM3. getNodeType and the right-click
        /// menu compare the first three characters of a name, or the node text, against these.
        /// </summary>
        const string ETH = "ETH";
        const string COM = "COM";
        const string USB = "USB";
        const string MPI = "MPI";

        /// <summary>
        /// The device model being edited. It must be assigned before the form loads, because Load
        /// calls refresh, which reads its collections. Every add, delete and save action changes
        /// its lists and objects directly.
        /// </summary>
        public CManager.Device curDev;

        /// <summary>
        /// Stays true unless btOk or btAnnulla closed the form; FormClosing asks about saving only
        /// while it is still true.
        /// </summary>
        public bool xButton = true;

        /// <summary>
        /// Outcome of the dialog: true after btOk or after Yes in the closing prompt, false after
        /// btAnnulla or No. This form never reads it itself.
        /// </summary>
        public bool saveit = false;
        /// <summary>
        /// Serial ports in use, one per pnComPort. refresh() replaces this list with the first
        /// SerialPort it meets for each port number in the model. add_Serial appends a port before
        /// any network or connection uses it, so such a port disappears at the next full refresh.
        /// </summary>
        public List<CExtDevice.SerialPort> serial;

        /// <summary>
        /// One column sorter per list view, created in initListViews and driven by the ColumnClick
        /// handlers.
        /// </summary>
        ListViewColumnSorter lvwColumnSorter1,lvwColumnSorter2,lvwColumnSorter3;

        /// <summary>
        /// Classifies a node from the Name that refresh builds positionally. Channel keys are
        /// tested first, so COM4 is COM before the C_ test can see it. A D name's depth is its
        /// number of underscore-separated parts: D_1 has 2 (EXTRETE), D_1_0 has 3 (EXTDEV), D_1_0_2
        /// has 4 (EXTTRA) and D_1_0_2_5 has 5 (EXTVAR). C_0 is COMRETE and C_0_1 is COMTASK. The
        /// root, Nnn, matches nothing and gives NULL. Names shorter than three characters make
        /// Substring throw; every generated name has at least three.
        /// </summary>
        private nodeType getNodeType(string Name)
        {
            if (Name.Substring(0,3) == ETH)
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
            else if (Name.Substring(0, 1) == "D")
            {
                switch (Name.Split('_').Length)
                {
                    case 2:
                        return nodeType.EXTRETE;
                    case 3:
                        return nodeType.EXTDEV;
                    case 4:
                        return nodeType.EXTTRA;
                    case 5:
                        return nodeType.EXTVAR;
                    default:
                        return nodeType.NULL;
                }
            }
            else if (Name.Substring(0, 2) == "C_")
            {
                switch (Name.Split('_').Length)
                {
                    case 2:
                        return nodeType.COMRETE;
                    case 3:
                        return nodeType.COMTASK;
                    default:
                        return nodeType.NULL;
                }
            }
            else{
                return nodeType.NULL;
            }
        }
        /// <summary>
        /// Builds the designer controls only. The tree and lists are filled in the Load handler,
        /// after curDev has been set.
        /// </summary>
        public frmTasksComucazione()
        {
            InitializeComponent();
        }

        String lastselectNode = string.Empty;

        /// <summary>
        /// Rebuilds the lists and the parameter panel for the selected node. Each node kind finds
        /// its ancestors through the Parent chain and casts their Tags, so the tree shape built by
        /// refresh must hold: network, then device, then frame, then variable. The lists are hidden
        /// and wrapped in BeginUpdate/EndUpdate while filled, and any exception is logged without
        /// being rethrown.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            bool listsInUpdate = false;
            try
            {
                // Stays hidden unless a branch below puts a parameter set into pnlctrl; the root
                // and the ETH, USB and MPI nodes leave it hidden.
                this.splitContainer2.Panel2.Visible = false;
                this.pnlctrl.AutoScroll = true;

                // A null selection occurs, for example, after the tree is cleared; nothing is
                // shown then.
                if (this.treeView1.SelectedNode == null)
                {
                    this.lastselectNode = "";
                    return;
                }
                listView1.Visible = false;
                listView2.Visible = false;
                listView3.Visible = false;

                listView1.BeginUpdate();
                listView2.BeginUpdate();
                listView3.BeginUpdate();
                listsInUpdate = true;

                // Every branch below only appends rows, so all three lists must start empty.
                listView1.Items.Clear();
                listView2.Items.Clear();
                listView3.Items.Clear();

                this.lastselectNode = this.treeView1.SelectedNode.Name;

                nodeType type = getNodeType(this.treeView1.SelectedNode.Name);

                // A network shows its devices, all their frames and all the frame variables at
                // every level; the paths start at /<network name>/.
                if (type == nodeType.EXTRETE)
                {
                    this.showAllsubVars((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag, "/", false);
                    VisPar.showParPanel(((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev, null, false,1,parH,btnW, false, true);
                    
                    
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (type == nodeType.EXTDEV)
                {
                    // For a device, listView1 lists all the sibling devices of its network, first
                    // level only, so the user can move between them.
                    this.showAllsubVars((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Tag, "/", true);

                    // listView3 is cleared because the sibling listing above also adds each
                    // sibling's alarm and enable variables to it. After this, only this device's
                    // frames and variables remain.
                    this.listView2.Items.Clear();
                    this.listView3.Items.Clear();
                    // The frames' path starts at the device description. With onlysecondlevel
                    // false, their variables go to listView3 as well.
                    this.showAllsubVars(((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).pcolTrame, ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).descr, false);
                    
                    // A device's parameters depend on the network type, which getReteFormDev finds
                    // in curDev.pcolRetiExt.
                    VisPar.showParPanel(
                        ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).getParamVIS(CExtDevice.getReteFormDev(curDev.pcolRetiExt, (CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).peTipoRete),                        
                    this.pnlctrl, this.curDev, null, false,1,parH,btnW, false, true);
                    
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (type ==  nodeType.EXTTRA)
                {
                    // Moves to the frames tab unless a later tab is already showing.
                    if (this.tabControl1.SelectedIndex < 1) { this.tabControl1.SelectedIndex = 1; }

                    // Frame level: the devices of the grandparent network, then the parent
                    // device's frames without their variables, then listView3 is cleared and
                    // refilled with only this frame's variables, whose path is the frame's type
                    // string.
                    this.showAllsubVars((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag, "/", true);

                    this.listView2.Items.Clear();
                    this.showAllsubVars(((CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Tag).pcolTrame, ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Tag).descr, true);
                    this.listView3.Items.Clear();
                    this.showAllsubVars(((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).pcolTV, ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).TipoTramaToString());
                    VisPar.showParPanel(
                        ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).getParamVIS(CExtDevice.getReteFormDev(curDev.pcolRetiExt, (CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Tag).peTipoRete),
                    this.pnlctrl, this.curDev, null, false, 1, parH, btnW, false, true);
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (type == nodeType.EXTVAR)
                {
                    // Moves to the variables tab. The lists are filled as for a frame, working
                    // from the variable's parent frame.
                    if (this.tabControl1.SelectedIndex < 2) { this.tabControl1.SelectedIndex = 2; }
                    this.showAllsubVars((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Parent.Tag, "/", true);

                    this.listView2.Items.Clear();
                    this.showAllsubVars(((CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Parent.Tag).pcolTrame, ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Parent.Tag).descr, true);
                    this.listView3.Items.Clear();
                    this.showAllsubVars(((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Parent.Tag).pcolTV, ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Parent.Tag).TipoTramaToString());
                    VisPar.showParPanel(((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev, null, false, 1, parH, btnW, false, true);
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (type == nodeType.COM)
                {
                    // findComNumberfromStr gives 0 for anything that is not COM followed by a
                    // positive number; in that case nothing is shown.
                    if (findComNumberfromStr(this.treeView1.SelectedNode.Name) > 0)
                    {
                        // The panel edits the SerialPort in serial that has this number; the COM
                        // branch of btOKSub saves it.
                        VisPar.showParPanel(getComNumberfromStr(this.treeView1.SelectedNode.Name).getParamVIS(), this.pnlctrl, this.curDev, null, false, 1, parH, btnW, false, true);
                        this.splitContainer2.Panel2.Visible = true;
                        // Only the first child decides. An external network shows its whole
                        // subtree, and a central connection shows every device variable.
                        if (this.treeView1.SelectedNode.Nodes.Count > 0)
                        {
                            if (getNodeType(this.treeView1.SelectedNode.Nodes[0].Name) == nodeType.EXTRETE)
                            {
                                this.showAllsubVars((CExtDevice.CReteExt)this.treeView1.SelectedNode.Nodes[0].Tag, "/", false);
                            }
                            else
                            {
                                this.showAllsubVars();
                            }
                        }
                    }
                }
                else if (type == nodeType.COMRETE)
                {
                    // Only connection nodes pass ComTaskparChanged, so each edited value is
                    // confirmed and applied at once rather than waiting for btOKSub.
                    VisPar.showParPanel(((CComunicazione)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev, this.ComTaskparChanged, false, 1, parH, btnW, false, true);
                    // Connections and protocols list every device variable in listView3.
                    this.showAllsubVars();
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (type == nodeType.COMTASK)
                {
                    VisPar.showParPanel(((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev, null, false, 1, parH, btnW, false, true);
                    this.showAllsubVars();
                    this.splitContainer2.Panel2.Visible = true;
                }
                listView1.EndUpdate();
                listView2.EndUpdate();
                listView3.EndUpdate();
                listsInUpdate = false;

                listView1.Visible = true;
                listView2.Visible = true;
                listView3.Visible = true;
            }
            catch (Exception xe)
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
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Callback raised by the connection parameter panel when a value is edited. OK saves the
        /// whole panel into the selected CComunicazione and redraws the panel from the saved
        /// values, passing this callback again so later edits are still confirmed. Cancel restores
        /// only the edited control, sender, from the unchanged parameters. resize then lays the
        /// panel out again, since it may have been rebuilt.
        /// </summary>
        private void ComTaskparChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CComunicazione)this.treeView1.SelectedNode.Tag) != null)
                {
                    CComunicazione node = (CComunicazione)this.treeView1.SelectedNode.Tag;
                    if (MessageBox.Show(Resources.Cambiando_questo_valore_la_ret, Resources.Salvataggio, MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        node.setParamVIS(VisPar.saveParPanel(node.getParamVIS(), this.pnlctrl, this.curDev, false));
                        VisPar.showParPanel(node.getParamVIS(), this.pnlctrl, this.curDev, this.ComTaskparChanged, false, 1, parH, btnW, false, true);
                    }
                    else
                    {
                        VisPar.undoEditSingleParPanel((Control)sender, node.getParamVIS(), pnlctrl);
                    }
                    this.resize();
                }
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Lists every variable of curDev in listView3, using the 14-column layout from
        /// initListViews. Each row holds the tag, a blank path, four ED columns (blank unless the
        /// logic type is ED), two blank offset columns, five detail columns and a row counter.
        /// </summary>
        private void showAllsubVars()
        {
            try
            {
                this.listView3.BeginUpdate();
                this.listView3.Items.Clear();
                // Sorts curDev.arrVar itself, so the device's variable order changes whenever this
                // list is shown.
                this.curDev.arrVar.Sort();
                foreach (CManager.Variabile v in this.curDev.arrVar)
                {
                    ListViewItem itm = new ListViewItem();
                    itm.Text = v.sTag;
                    itm.Tag = v;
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
                    this.showAllsubVars(v, itm);
                    // The counter is the 1-based row number at insertion, because Count is read
                    // before Add: the third row gets 3. Sorting on this numeric column restores
                    // the insertion order.
                    itm.SubItems.Add((listView3.Items.Count + 1).ToString()); 
                    this.listView3.Items.Add(itm);
                }
                this.listView3.EndUpdate();
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds every device of a network to listView1, appending /&lt;network name&gt;/ to path.
        /// With onlyfirstlevel false it also descends into frames and variables.
        /// </summary>
        private void showAllsubVars(CExtDevice.CReteExt rete,string path = "/", bool onlyfirstlevel = false)
        {
            try
            {
                foreach (CExtDevice.CExtDev dev in rete.pcolExtDev)
                {
                    this.showAllsubVars(dev, path + rete.psNome + "/", onlyfirstlevel);
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds one device row: description, path, Modbus address, then the alarm and enable
        /// columns. Each address is looked up as a CO-area variable. When one exists, its tag is
        /// shown and the variable is also added to listView3, with the resource label as its kind;
        /// otherwise the raw address is shown. With onlyfirstlevel false the device's frames
        /// follow, under path plus description.
        /// </summary>
        private void showAllsubVars(CExtDevice.CExtDev dev, string path = "/", bool onlyfirstlevel = false)
        {
            try
            {
                ListViewItem itm = new ListViewItem();
                itm.Text = dev.descr;
                itm.Tag = dev;
                itm.SubItems.Add(path);
                itm.SubItems.Add(dev.pnModbusAddr.ToString());

                CManager.Variabile v;
                v = this.curDev.arrVar.retExistVar(CMappatore.AREA.CO, (Int32)dev.pnAlarmAddr);
                if (v != null)
                {
                    itm.SubItems.Add(v.sTag);
                    this.showAllsubVars(v, path, Resources.Allarme);
                }
                else
                {
                    itm.SubItems.Add(dev.pnAlarmAddr.ToString());
                }

                v = null;

                v = this.curDev.arrVar.retExistVar(CMappatore.AREA.CO, (Int32)dev.pnElableAddr);
                if (v != null)
                {
                    itm.SubItems.Add(v.sTag);
                    this.showAllsubVars(v, path, Resources.Abilitazione);
                }
                else
                {
                    itm.SubItems.Add(dev.pnElableAddr.ToString());
                }


                // The 1-based row number, read before Add; column 5 of listView1 is registered as
                // numeric for sorting.
                itm.SubItems.Add((listView1.Items.Count + 1).ToString()); 
                this.listView1.Items.Add(itm);

                if (!onlyfirstlevel)
                {
                    // Worked path for a network named N1 and a device named Dev. The device row
                    // gets /N1/, its frames get /N1/Dev/ (the frame-list overload appends the
                    // slash), and their variables get /N1/Dev/<frame type>/.
                    this.showAllsubVars(dev.pcolTrame, path + dev.descr);
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds each frame with a slash appended to the path. The flag is passed on so frames can
        /// stop before their variables.
        /// </summary>
        private void showAllsubVars(List<CExtDevice.CTramaExt> pcolTrame, string path = "/", bool onlysecondlevel = false)
        {
            try
            {
	            foreach (CExtDevice.CTramaExt tra in pcolTrame){
                    this.showAllsubVars(tra, path + "/", onlysecondlevel);
	            }
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds one frame row whose seven columns match listView2: type string, path, first
        /// register, data count, frequency, counter, then the function and psOther joined by a
        /// space.
        /// </summary>
        private void showAllsubVars( CExtDevice.CTramaExt tra, string path = "/", bool onlysecondlevel = false)
        {
            try
            {
                ListViewItem itm = new ListViewItem();
                itm.Text = tra.TipoTramaToString();
                itm.Tag = tra;
                itm.SubItems.Add(path);
                itm.SubItems.Add(tra.plFirstReg.ToString());
                itm.SubItems.Add(tra.pnNumDati.ToString());
                itm.SubItems.Add(tra.plTimeFreq.ToString());        
                // Here the counter is the sixth column, not the last, as set up in initListViews.
                itm.SubItems.Add((listView2.Items.Count + 1).ToString()); 
                itm.SubItems.Add(tra.peFunzione.ToString() + " " + tra.psOther);
                this.listView2.Items.Add(itm);
                if (!onlysecondlevel)
                {
                    // A frame's variables get path plus the frame's type string, so a frame at
                    // /N1/Dev/ gives /N1/Dev/<type>/ to its variables.
                    this.showAllsubVars(tra.pcolTV, path + tra.TipoTramaToString());
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds each frame variable with a slash appended to its path.
        /// </summary>
        private void showAllsubVars(List<CExtDevice.varExt> pcolTV, string path = "/")
        {
            try
            {
	            foreach (CExtDevice.varExt varext in pcolTV){
                    this.showAllsubVars(varext, path + "/");
	            }
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds one frame-variable row to listView3, matched to the device variable of the same
        /// name. The ED type, scale and base come from that device variable, and the byte and bit
        /// offsets come from the frame entry.
        /// </summary>
        private void showAllsubVars(CExtDevice.varExt var, string path = "/")
        {
            try
            {
                ListViewItem itm = new ListViewItem();
                itm.Text = var.sVarName;
                itm.Tag = var;
                itm.SubItems.Add(path);

                // The match is by name only: the frame entry keeps just sVarName, so renaming or
                // deleting the variable in arrVar leaves the entry unmatched.
                CManager.Variabile v = this.curDev.arrVar.retExistVarName(var.sVarName);
                if (v != null)
                {
                    itm.SubItems.Add(CVariabile.psParamED.getDesc_EdSBVar(v.psParam.ED.pnEdDatiStarbox));
                    itm.SubItems.Add(CVariabile.psParamED.getDesc_EdDevVar(v.psParam.ED.pnEdDatiDEV));
                    itm.SubItems.Add(v.psParam.ED.pfEdFScala.ToString());
                    itm.SubItems.Add(v.psParam.ED.pfEdFBase.ToString());
                }
                else
                {
                    // ERROR marks a frame entry whose name has no matching device variable.
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                }

                itm.SubItems.Add(var.byteoffs.ToString());
                itm.SubItems.Add(var.bitoffs.ToString());
                if (v != null)
                {
                    this.showAllsubVars(v, itm);
                }
                else
                {
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                    itm.SubItems.Add("ERROR");
                }
                itm.SubItems.Add((listView3.Items.Count + 1).ToString()); 
                this.listView3.Items.Add(itm);
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Appends the five detail columns shared by variable rows: two descriptions, the type
        /// name, the Modbus area and the Modbus address. The area comes from
        /// CMappatore.LogicTypetoArea, given the logic type and the ED local type.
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
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds a device's alarm or enable variable to listView3. The tipo label goes in the third
        /// column, where frame variables show their local type, and the ED and offset columns are
        /// left blank.
        /// </summary>
        private void showAllsubVars(CManager.Variabile v, string path, string tipo)
        {
            try
            {
                ListViewItem itm = new ListViewItem();
                itm.Text = v.sTag;
                itm.Tag = v;
                itm.SubItems.Add(path);
                itm.SubItems.Add(tipo);
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                itm.SubItems.Add("");
                this.showAllsubVars(v, itm);
                itm.SubItems.Add((listView3.Items.Count + 1).ToString()); 
                this.listView3.Items.Add(itm);
            }catch (Exception xe){
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Rebuilds panel1 as a context menu on every mouse-up. A right-click selects the node
        /// under the cursor, which raises AfterSelect, then offers buttons by level. The root or
        /// empty space gets channel additions, a channel gets the network and connection types it
        /// supports, deeper nodes get their child type, and every non-root node gets a delete
        /// button. Any other mouse button only hides the menu.
        /// </summary>
        private void treeView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Old buttons are removed first, so each menu holds only the current node's
                // actions.
                while (this.panel1.Controls.Count > 0) this.panel1.Controls[0].Dispose();
                this.panel1.Controls.Clear();
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    System.Windows.Forms.TreeNode curNode;

                    curNode = this.treeView1.GetNodeAt(e.X, e.Y);
                    this.treeView1.SelectedNode = curNode;
                    if (curNode != null)
                    {
                        // The root is treated like empty space, so it gets the add-channel menu.
                        if (curNode.Level == 0)
                        {
                            curNode = null;
                        }
                    }

                    if (curNode != null)
                    {
                        // A channel offers protocols when it is ETH, USB or MPI, or when it has no
                        // children yet. A COM node has children only once something uses the port,
                        // so a serial port gets add buttons only while it is unused and otherwise
                        // shows just delete.
                        if (curNode.Level == 1 && (curNode.Text.IndexOf(ETH) >= 0 || curNode.Text.IndexOf(USB) >= 0 || curNode.Text.IndexOf(MPI) >= 0 || curNode.Nodes.Count == 0))
                        {
                            // Tries every network type value from 0 through 32, keeping the
                            // implemented types whose transport matches the channel text.
                            for (int i = 0; i < 33; i++)
                            {
                                if (CExtDevice.CReteExt.isImplemented((CExtDevice.CReteExt.ETipoReteExt)i))
                                {
                                    if ((curNode.Text.IndexOf(ETH) >= 0 && CExtDevice.CReteExt.isTipoEth((CExtDevice.CReteExt.ETipoReteExt)i)) ||
                                        (curNode.Text.IndexOf(USB) >= 0 && CExtDevice.CReteExt.isTipoUSB((CExtDevice.CReteExt.ETipoReteExt)i)) ||
                                        (curNode.Text.IndexOf(COM) >= 0 && CExtDevice.CReteExt.isTipoSerial((CExtDevice.CReteExt.ETipoReteExt)i)) ||
                                        (curNode.Text.IndexOf(MPI) >= 0 && CExtDevice.CReteExt.isTipoMPI((CExtDevice.CReteExt.ETipoReteExt)i)))
                                    {
                                        System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                        new_btn.Text = blank + CExtDevice.CReteExt.getReteStringFromTipo((CExtDevice.CReteExt.ETipoReteExt)i);
                                        new_btn.FlatStyle = FlatStyle.Flat;
                                        // The enum value travels in Tag, and add_ExtProt parses it
                                        // back.
                                        new_btn.Tag = i;
                                        new_btn.Click += new System.EventHandler(this.add_ExtProt);
                                        this.panel1.Controls.Add(new_btn);
                                        new_btn.ImageList = this.treeView1.ImageList;
                                        new_btn.ImageIndex = 2;
                                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                        new_btn.Width = btnW;
                                        new_btn.Height = btnH;
                                        // Each button goes below those already added: the third
                                        // button gets Top = 40 × 2 = 80.
                                        new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                                        ToolTip tt = new ToolTip();
                                        tt.SetToolTip(new_btn, Resources.Protocollo_device);
                                        new_btn.Disposed += (s, a) => tt.Dispose();
                                    }
                                }
                            }
                            // Connection types 0 through 6 are filtered the same way; only ETH and
                            // COM channels match any of them.
                            for (int i = 0; i < 7; i++)
                            {
                                if (CComunicazione.isImplemented((CComunicazione.ETipoTaskComm)i))
                                {
                                    if ((curNode.Text.IndexOf(ETH) >= 0 && CComunicazione.isTipoEth((CComunicazione.ETipoTaskComm)i)) ||
                                        (curNode.Text.IndexOf(COM) >= 0 && CComunicazione.isTipoSerial((CComunicazione.ETipoTaskComm)i)))
                                    {
                                        System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                        new_btn.Text = blank + CComunicazione.TipoTaskToString((CComunicazione.ETipoTaskComm)i);
                                        new_btn.FlatStyle = FlatStyle.Flat;
                                        new_btn.Click += new System.EventHandler(this.add_CommProt);
                                        new_btn.Tag = i;
                                        ToolTip tt = new ToolTip();
                                        tt.SetToolTip(new_btn, Resources.Protocollo_centro);
                                        new_btn.Disposed += (s, a) => tt.Dispose();
                                        this.panel1.Controls.Add(new_btn);
                                        new_btn.ImageList = this.treeView1.ImageList;
                                        new_btn.ImageIndex = 3;
                                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                        new_btn.Width = btnW;
                                        new_btn.Height = btnH;
                                        new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                                    }
                                }
                            }
                        }
                        else if (curNode.Level > 1)
                        {
                            // Below channel level, each kind offers its single child: a network
                            // adds a device, a device adds a frame, a frame adds a variable.
                            if (getNodeType(curNode.Name) == nodeType.EXTRETE)
                            {
                                System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                new_btn.Text = Resources.Aggiungi_device;
                                new_btn.FlatStyle = FlatStyle.Flat;
                                new_btn.Click += new System.EventHandler(this.add_ExtDEV);
                                this.panel1.Controls.Add(new_btn);
                                new_btn.ImageList = this.treeView1.ImageList;
                                new_btn.ImageIndex = 4;
                                new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                new_btn.Width = btnW;
                                new_btn.Height = btnH;
                                new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                            }
                            else if (getNodeType(curNode.Name) == nodeType.EXTDEV)
                            {
                                System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                new_btn.Text = Resources.Aggiungi_Trama;
                                new_btn.FlatStyle = FlatStyle.Flat;
                                new_btn.Click += new System.EventHandler(this.add_ExtTRAMA);
                                this.panel1.Controls.Add(new_btn);
                                new_btn.ImageList = this.treeView1.ImageList;
                                new_btn.ImageIndex = 5;
                                new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                new_btn.Width = btnW;
                                new_btn.Height = btnH;
                                new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                            }
                            else if (getNodeType(curNode.Name) == nodeType.EXTTRA)
                            {
                                System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                new_btn.Text = Resources.Aggiungi_Variabile0;
                                new_btn.FlatStyle = FlatStyle.Flat;
                                new_btn.Click += new System.EventHandler(this.addVar);
                                this.panel1.Controls.Add(new_btn);
                                new_btn.ImageList = this.treeView1.ImageList;
                                new_btn.ImageIndex = 7;
                                new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                new_btn.Width = btnW;
                                new_btn.Height = btnH;
                                new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                            }
                            else if (getNodeType(curNode.Name) == nodeType.COMRETE)
                            {
                                // A connection offers application protocols drawn from all
                                // descriptor values.
                                for (int i = 0; i < (int)CComunicazione.CProtocolloApplicativo.numProtocol(); i++)
                                {
                                    // The XOR picks non-serial protocols when the connection sits
                                    // under ETH or is the GPRS dial-up type, and serial protocols
                                    // otherwise. true ^ false and false ^ true pass, while equal
                                    // sides fail.
                                    if (CComunicazione.CProtocolloApplicativo.isImplemented((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i))
                                    { if ((curNode.Parent.Text.IndexOf(ETH) >= 0 || curNode.Text == CComunicazione.TipoTaskToString(CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)) ^ CComunicazione.CProtocolloApplicativo.isTipoSerial((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i))
                                        {
                                            System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                                            new_btn.Text = blank + CComunicazione.CProtocolloApplicativo.GetNomeDescrittore((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i);
                                            new_btn.FlatStyle = FlatStyle.Flat;
                                            new_btn.Click += new System.EventHandler(this.add_COMPROT);
                                            new_btn.Tag = i;
                                            this.panel1.Controls.Add(new_btn);
                                            new_btn.ImageList = this.treeView1.ImageList;
                                            new_btn.ImageIndex = 6;
                                            new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                                            new_btn.Width = btnW;
                                            new_btn.Height = btnH;
                                            new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                                        }
                                    }
                                }
                            }
                        }
                        // Every node below the root gets a delete button, labelled by its kind;
                        // channel nodes keep the bare delete caption.
                        if (curNode.Level > 0)
                        {
                            System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                            new_btn.Text = blank + Resources.Elimina;
                            if (getNodeType(curNode.Name) == nodeType.EXTRETE)
                            {
                                new_btn.Text += Resources.Rete_Device;
                            }
                            else if (getNodeType(curNode.Name) == nodeType.EXTDEV)
                            {
                                new_btn.Text += Resources.Device;
                            }
                            else if (getNodeType(curNode.Name) == nodeType.EXTTRA)
                            {
                                new_btn.Text += Resources.Trama;
                            }
                            else if (getNodeType(curNode.Name) == nodeType.EXTVAR)
                            {
                                new_btn.Text += Resources.Variabile;
                            }
                            else if (getNodeType(curNode.Name) == nodeType.COMRETE)
                            {
                                new_btn.Text += Resources.Connessione_slave;
                            }
                            else if (getNodeType(curNode.Name) == nodeType.COMTASK)
                            {
                                new_btn.Text += Resources.Protocollo_slave;
                            }
                            new_btn.FlatStyle = FlatStyle.Flat;
                            // Tag holds the node name, but elimina acts on the current selection,
                            // which the right-click has already set.
                            new_btn.Tag = this.treeView1.SelectedNode.Name;
                            new_btn.Click += new System.EventHandler(this.elimina);
                            this.panel1.Controls.Add(new_btn);
                            new_btn.Width = btnW;
                            new_btn.Height = btnH;
                            new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                        }

                        // The panel sits at the left edge, with its top at the click's Y and a
                        // height that fits all its buttons.
                        this.panel1.Width = btnW;
                        
                        this.panel1.Left = 0;
                        this.panel1.Top = e.Location.Y;
                        this.panel1.Height = btnH * this.panel1.Controls.Count;

                        this.panel1.Visible = true;
                    }
                    else
                    {
                        // Add-channel menu for the root or empty space. The first button keeps Top
                        // 0, and the following ones stack below it.
                        System.Windows.Forms.Button new_btn = new System.Windows.Forms.Button();
                        new_btn.Text = blank + Resources.Aggiungi + ETH;
                        new_btn.FlatStyle = FlatStyle.Flat;
                        new_btn.Click += new System.EventHandler(this.add_ETH);
                        new_btn.ImageList = this.treeView1.ImageList;
                        new_btn.ImageIndex = 0;
                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                        this.panel1.Controls.Add(new_btn);
                        new_btn.Width = btnW;
                        new_btn.Height = btnH;

                        new_btn = new System.Windows.Forms.Button();
                        new_btn.Text = blank + Resources.Aggiungi_SERIALE;
                        new_btn.FlatStyle = FlatStyle.Flat;
                        new_btn.Click += new System.EventHandler(this.add_Serial);
                        new_btn.ImageList = this.treeView1.ImageList;
                        new_btn.ImageIndex = 1;
                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                        this.panel1.Controls.Add(new_btn);
                        new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                        new_btn.Width = btnW;
                        new_btn.Height = btnH;

                        new_btn = new System.Windows.Forms.Button();
                        new_btn.Text = blank + Resources.Aggiungi_MPI;
                        new_btn.FlatStyle = FlatStyle.Flat;
                        new_btn.Click += new System.EventHandler(this.add_MPI);
                        new_btn.ImageList = this.treeView1.ImageList;
                        new_btn.ImageIndex = 1;
                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                        this.panel1.Controls.Add(new_btn);
                        new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                        new_btn.Width = btnW;
                        new_btn.Height = btnH;

                        new_btn = new System.Windows.Forms.Button();
                        new_btn.Text = blank + Resources.Aggiungi + USB;
                        new_btn.FlatStyle = FlatStyle.Flat;
                        new_btn.Click += new System.EventHandler(this.add_USB);
                        new_btn.ImageList = this.treeView1.ImageList;
                        new_btn.ImageIndex = 9;
                        new_btn.ImageAlign = ContentAlignment.MiddleLeft;
                        this.panel1.Controls.Add(new_btn);
                        new_btn.Top = btnH * (this.panel1.Controls.Count - 1);
                        new_btn.Width = btnW;
                        new_btn.Height = btnH;

                        this.panel1.Left = 0;
                        this.panel1.Top = e.Location.Y;
                        this.panel1.Height = btnH * this.panel1.Controls.Count;
                        this.panel1.Width = btnW;
                        this.panel1.Visible = true;
                    }
                    // If the panel would run past the form's Height, it is moved up so its bottom
                    // ends 50 pixels above Height. For example, with Height 600 and a 160-pixel
                    // panel, Top becomes 390.
                    if (panel1.Visible && Height < (panel1.Top + panel1.Height))
                    {
                        panel1.Top = Height - panel1.Height - 50;
                    }
                }
                else
                {
                    // Left and middle clicks only close the menu.
                    this.panel1.Visible = false;
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Deletes the selected node's model object after confirmation, on Delete or Backspace;
        /// elimina also calls it with a synthesized Delete event. Channel deletions remove
        /// everything on that channel and rebuild the whole tree. Other deletions remove one object
        /// from its parent's list, then the node itself, and select the parent.
        /// </summary>
        private void treeView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Back)
                {
                    if (this.treeView1.SelectedNode != null)
                    {
                        DialogResult answer = DialogResult.Cancel;
                        switch (getNodeType(treeView1.SelectedNode.Name))
                        {
                            case nodeType.COM:
                                // COM deletion reads the port number from the node Text, which
                                // matches its Name, as in COM3.
                                if (MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + Resources._e_la_rete_di_comunicazione_as, Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    Int32 comPortToBeRemoved = (int)getComNumberfromStr(treeView1.SelectedNode.Text).pnComPort;
                                    if (comPortToBeRemoved > 0)
                                    {
                                        // Removes the port from serial, along with every serial
                                        // connection and serial network that uses that port
                                        // number.
                                        serial.RemoveAll(p => p.pnComPort == comPortToBeRemoved);
                                        this.curDev.pcolComunicazioni.RemoveAll(p => p.isTipoSerial() && p.serial.pnComPort == comPortToBeRemoved);

                                        this.curDev.pcolRetiExt.RemoveAll(p => p.isTipoSerial() && p.serial.pnComPort == comPortToBeRemoved);
                                    }
                                }
                                break;
                            case nodeType.ETH:
                                if (MessageBox.Show(Resources.Eliminare_tutte_le_reti_di_com1, Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // ETH deletion drops every non-serial connection, because
                                    // refresh places all of them under ETH, and every Ethernet
                                    // network.
                                    this.curDev.pcolComunicazioni.RemoveAll(p => p.isTipoSerial() == false);
                                    this.curDev.pcolRetiExt.RemoveAll(p => p.isTipoEth());
                                }
                                break;
                            case nodeType.USB:
                                if (MessageBox.Show(Resources.Eliminare_tutte_le_reti_di_com0, Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    this.curDev.pcolRetiExt.RemoveAll(p => p.isTipoUSB());
                                }
                                break;
                            case nodeType.MPI:
                                if (MessageBox.Show(Resources.Eliminare_tutte_le_reti_di_com, Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    this.curDev.pcolRetiExt.RemoveAll(p => p.isTipoMPI());
                                }
                                break;
                            case nodeType.COMRETE:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                                {
                                    if (this.treeView1.SelectedNode.Tag != null)
                                    {
                                        // Removal is by reference from the owning list; a null Tag
                                        // leaves the model unchanged.
                                        this.curDev.pcolComunicazioni.Remove((CComunicazione)this.treeView1.SelectedNode.Tag);
                                    }
                                }
                                break;
                            case nodeType.COMTASK:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK) { 
                                    if (this.treeView1.SelectedNode.Tag != null && this.treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CComunicazione)this.treeView1.SelectedNode.Parent.Tag).mvarpcProtAppl.Remove((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag);
                                    }
                                }
                                break;
                            case nodeType.EXTRETE:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                                {
                                    if (this.treeView1.SelectedNode.Tag != null)
                                    {
                                        this.curDev.pcolRetiExt.Remove((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag);
                                    }
                                }
                                break;
                            case nodeType.EXTDEV:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                                {
                                    if (this.treeView1.SelectedNode.Tag != null && this.treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Tag).pcolExtDev.Remove((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag);
                                    }
                                }
                                break;
                            case nodeType.EXTTRA:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                                {
                                    if (this.treeView1.SelectedNode.Tag != null && this.treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Parent.Tag).pcolTrame.Remove((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag);
                                    }
                                }
                                break;
                            case nodeType.EXTVAR:
                                if ((answer = MessageBox.Show(Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                                {
                                    // nTemp receives the number of frames, across all networks,
                                    // that still use the variable name.
                                    int nTemp = 0;
                                    string variabile = "";
                                    if (this.treeView1.SelectedNode.Tag != null && this.treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        variabile = ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).sVarName;
                                        ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Parent.Tag).pcolTV.Remove((CExtDevice.varExt)this.treeView1.SelectedNode.Tag);
                                    }
                                    // This runs after the entry is removed, so nTemp is the
                                    // remaining use count. The name stays empty if the Tag checks
                                    // failed.
                                    nTemp = CExtDevice.checkVarisEDused(variabile, curDev.pcolRetiExt);
                                    // When no frame uses the variable any more, the user may also
                                    // remove it from arrVar.
                                    if (nTemp < 1)
                                    {
                                        if (MessageBox.Show(Resources.La_variabile_collegata_non_è_p, Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        {
                                            curDev.arrVar.Remove(variabile);
                                        }
                                    }
                                }
                                break;
                        }
                        // Channel deletions can touch several branches and the serial list, so the
                        // whole tree is rebuilt; other kinds just lose their node.
                        if (getNodeType(treeView1.SelectedNode.Name) == nodeType.COM ||
                            getNodeType(treeView1.SelectedNode.Name) == nodeType.ETH ||
                            getNodeType(treeView1.SelectedNode.Name) == nodeType.USB ||
                            getNodeType(treeView1.SelectedNode.Name) == nodeType.MPI)
                        {
                            this.refresh();
                        }
                        else if (answer == DialogResult.OK)
                        {
                            // The parent is kept before removal and then selected, which reloads
                            // the lists and panel for it. Sibling names keep their old indexes
                            // until the next rebuild; getNodeType only counts underscores, so they
                            // still classify correctly.
                            TreeNode parNode = this.treeView1.SelectedNode.Parent;
                            parNode.Nodes.Remove(this.treeView1.SelectedNode);
                            this.splitContainer2.Panel2.Visible = false;
                            this.treeView1.SelectedNode = parNode;
                        }
                    }
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        } 
        
        /// <summary>
        /// Asks for a port number and adds a COM&lt;n&gt; channel with a new SerialPort set to
        /// 115200 baud, no parity, 8 data bits and 1 stop bit. A number already in serial is
        /// refused with a message. The port reaches the model only when a network or connection is
        /// added under it.
        /// </summary>
        private void add_Serial(object sender, EventArgs e)
        {
            try
            {
                // The input box offers 0 as its default, and SimulateVal.Val turns the typed text
                // into a number.
                int comport = (int)SimulateVal.Val(Interaction.InputBox(Resources.Inserire_SOLO_il_numero_della_ + "\r\n", Resources.PORTA_SERIALE, "0", -1, -1));
                if (comport <= 0) { this.panel1.Visible = false; return; }
                foreach (CExtDevice.SerialPort s in this.serial)
                {
                    if (comport == s.pnComPort) { MessageBox.Show(Resources.Porta_già_utilizzata); return; }
                }
                // Name and key are both COM<n>, so findComNumberfromStr can recover n from the
                // node later.
                if (!this.treeView1.Nodes[0].Nodes.ContainsKey(COM + comport))
                {
                    CExtDevice.SerialPort s = new CExtDevice.SerialPort();
                    s.pnComPort = comport;
                    s.plBaud = 115200;
                    s.plParity = CExtDevice.Parity.N;
                    s.pnDataBit = 8;
                    s.pnStopBit = 1;
                    this.serial.Add(s);
                    TreeNode newNode = new TreeNode(COM + comport, 1,1);
                    newNode.Name = COM + comport;
                    this.treeView1.Nodes[0].Nodes.Add(newNode);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds the ETH channel node once. Like add_USB and add_MPI, it changes only the tree, so
        /// an empty channel does not survive the next full refresh.
        /// </summary>
        private void add_ETH(object sender, EventArgs e)
        {
            try
            {
                if (!this.treeView1.Nodes[0].Nodes.ContainsKey(ETH))
                {
                    this.treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Same as add_ETH, for the USB channel with image 9.
        /// </summary>
        private void add_USB(object sender, EventArgs e)
        {
            try
            {
                if (!this.treeView1.Nodes[0].Nodes.ContainsKey(USB))
                {
                    this.treeView1.Nodes[0].Nodes.Add(USB, USB, 9,9);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Same as add_ETH, for the MPI channel, which uses image 1 like the serial ports.
        /// </summary>
        private void add_MPI(object sender, EventArgs e)
        {
            try
            {
                if (!this.treeView1.Nodes[0].Nodes.ContainsKey(MPI))
                {
                    this.treeView1.Nodes[0].Nodes.Add(MPI, MPI, 1, 1);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Creates an external network of the type stored in the clicked button's Tag, adds it to
        /// curDev.pcolRetiExt, then rebuilds the tree so the network gets its D_ name under the
        /// right channel.
        /// </summary>
        private void add_ExtProt(object sender, EventArgs e)
        {
            try
            {
                if (this.treeView1.SelectedNode != null)
                {
                    CExtDevice.CReteExt newProt = new CExtDevice.CReteExt();
                    newProt.peTipoRete = (CExtDevice.CReteExt.ETipoReteExt)(int)SimulateVal.Val(((Button)sender).Tag);
                    newProt.psNome = CExtDevice.CReteExt.getReteStringFromTipo(newProt.peTipoRete);
                    if (newProt.isTipoSerial())
                    {
                        // For a serial type, the port number comes from the selected COM node's
                        // name. When it is positive, the network's serial is replaced by the port
                        // held in serial, which carries that port's settings.
                        newProt.serial.pnComPort = findComNumberfromStr(this.treeView1.SelectedNode.Name);
                        if (newProt.serial.pnComPort > 0)
                        {
                            newProt.serial = getComNumberfromStr(this.treeView1.SelectedNode.Name);
                        }
                    }
                    this.curDev.pcolRetiExt.Add(newProt);
                    this.refresh();
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Appends a device with the default description to the selected network. Redrawing only
        /// that network's branch regenerates its children and their names.
        /// </summary>
        private void add_ExtDEV(object sender, EventArgs e)
        {
            try
            {
                if (this.treeView1.SelectedNode != null)
                {
                    CExtDevice.CExtDev newDev = new CExtDevice.CExtDev();
                    newDev.descr = Resources.Device;
                    // The cast holds because the menu offers this action only on EXTRETE nodes,
                    // whose Tag is a CReteExt.
                    CExtDevice.CReteExt parent = (CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag;
                    parent.pcolExtDev.Add(newDev);
                    this.refresh(parent, treeView1.SelectedNode);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Appends a new frame with peFunzione 5 to the selected device, then redraws that device's
        /// branch.
        /// </summary>
        private void add_ExtTRAMA(object sender, EventArgs e)
        {
            try
            {
                if (this.treeView1.SelectedNode != null)
                {
                    CExtDevice.CTramaExt newDev = new CExtDevice.CTramaExt();
                    newDev.peFunzione = 5;
                    CExtDevice.CExtDev parent = (CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag;
                    parent.pcolTrame.Add(newDev);
                    this.refresh(parent, treeView1.SelectedNode);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Adds variables to the selected frame. Yes creates a new variable through frmEditVar, No
        /// picks existing ED variables in frmVars, and Cancel does nothing.
        /// </summary>
        private void addVar(object sender, EventArgs e)
        {
            try
            {
                this.panel1.Visible = false;
                TreeNode targetNode = this.treeView1.SelectedNode;
                if (targetNode != null)
                {
                    CExtDevice.CTramaExt parent = (CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag;
                    DialogResult ret = MessageBox.Show(Resources.Creare_una_nuova_variabile, Resources.Variabili_virtuali, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (ret == DialogResult.Yes)
                    {
                        frmEditVar f = new frmEditVar();
                        f.bED = true;
                        f.changetype = true;
                        f.device = this.curDev;
                        f.ShowDialog();
                        if (f.vVar != null)
                        {
                            parent.addVar(new CExtDevice.varExt(this.curDev.arrVar, f.vVar.sTag, 0, 0, false, CVariabile.EDSBVar.FV));
                            this.refresh(parent, treeView1.SelectedNode);
                        }
                        f.Dispose();
                    } else if (ret == DialogResult.No) {
                        Configuratore.frmVars f = new Configuratore.frmVars();
                        // Only ED variables can be picked: a clone of arrVar is filtered by logic
                        // type, and the matches are copied into a fresh CListVar for frmVars.
                        f.arrVar = this.curDev.arrVar.clone();
                        List<CManager.Variabile> l = f.arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                        f.arrVar = new CListVar();
                        foreach (CManager.Variabile v in l)
                        {
                            f.arrVar.Add(v);
                        }
                        if (f.arrVar.Count > 0)
                        {
                            f.ShowDialog();
                            if (f.retString.Count > 0)
                            {
                                // Several selections get evenly spaced offsets: the k-th, counting
                                // from 0, goes to byte byteo1 + k·bytei and bit bito1 + k·biti.
                                // With start byte 10, byte step 2 and bit step 0, three variables
                                // land at bytes 10, 12 and 14, all at bit 0.
                                if (f.retString.Count > 1)
                                {
                                    int byteo1 = (int)SimulateVal.Val(Interaction.InputBox(Resources.Inserire_offset_byte_di_parten + "\r\n", Resources.Importazione, "0", -1, -1));
                                    int bito1 = (int)SimulateVal.Val(Interaction.InputBox(Resources.Inserire_offset_bit_di_partenz + "\r\n", Resources.Importazione, "0", -1, -1));
                                    int bytei = (int)SimulateVal.Val(Interaction.InputBox(Resources.Inserire_incremento_di_byte_pe + "\r\n", Resources.Importazione, "2", -1, -1));
                                    int biti = (int)SimulateVal.Val(Interaction.InputBox(Resources.Inserire_incremento_di_bit_per + "\r\n", Resources.Importazione, "0", -1, -1));
                                    int cnt = 0;
                                    foreach (string s in f.retString)
                                    {
                                        // Empty names are skipped, but cnt still advances, so
                                        // their slot is left empty.
                                        if (!string.IsNullOrEmpty(s))
                                        {
                                            parent.pcolTV.Add(new CExtDevice.varExt(this.curDev.arrVar, s, byteo1 + cnt * bytei, bito1 + cnt * biti, false, CVariabile.EDSBVar.FV));
                                        }
                                        cnt++;
                                    }
                                    this.refresh(parent, treeView1.SelectedNode);
                                }
                                else
                                {
                                    // A single selection goes to byte 0, bit 0 without asking.
                                    if (!string.IsNullOrEmpty(f.retString[0]))
                                    {
                                        parent.pcolTV.Add(new CExtDevice.varExt(this.curDev.arrVar, f.retString[0], 0, 0, false, CVariabile.EDSBVar.FV));
                                        this.refresh(parent, treeView1.SelectedNode);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Shown when the device has no ED variables to pick from.
                            MessageBox.Show(Resources.Non_ci_sono_variabili_ulterior, Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        f.Dispose();
                    }
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Creates a central-station connection of the type in the button's Tag and binds it to the
        /// selected COM node's port when it is serial. It then adds the connection to
        /// curDev.pcolComunicazioni and rebuilds the tree.
        /// </summary>
        private void add_CommProt(object sender, EventArgs e)
        {
            try
            {
                if (this.treeView1.SelectedNode != null)
                {
                    CComunicazione newCom = new CComunicazione();
                    newCom.peTipoTask = (CComunicazione.ETipoTaskComm)(int)SimulateVal.Val(((Button)sender).Tag);
                    newCom.psNome = CComunicazione.TipoTaskToString(newCom.peTipoTask);
                    if(newCom.isTipoSerial())
                    {
                        newCom.serial.pnComPort = findComNumberfromStr(this.treeView1.SelectedNode.Name);
                        if (newCom.serial.pnComPort>0)
                        {
                            newCom.serial = getComNumberfromStr(this.treeView1.SelectedNode.Name);
                        }
                    }
                    this.curDev.pcolComunicazioni.Add(newCom);
                    this.refresh();
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Appends an application protocol with the descriptor from the button's Tag to the
        /// selected connection, then redraws that connection's branch.
        /// </summary>
        private void add_COMPROT(object sender, EventArgs e)
        {
            try
            {
                if (this.treeView1.SelectedNode != null)
                {
                    CComunicazione.CProtocolloApplicativo new_radio = new CComunicazione.CProtocolloApplicativo();
                    new_radio.peDescrittore = (CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)(int)SimulateVal.Val(((Button)sender).Tag);
                    CComunicazione Parent = (CComunicazione)this.treeView1.SelectedNode.Tag;
                    Parent.mvarpcProtAppl.Add(new_radio);
                    this.refresh(Parent, treeView1.SelectedNode);
                }
                this.panel1.Visible = false;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Hides panel1, creates the list columns and sorters, fills the tree between BeginUpdate
        /// and EndUpdate, then lays out the controls; curDev must already be set.
        /// </summary>
        void TasksComucazione_Load(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            this.initListViews();
            this.treeView1.BeginUpdate();
            this.listView1.BeginUpdate();
            this.refresh();
            this.treeView1.EndUpdate();
            this.listView1.EndUpdate();

            this.resize();
        }
        /// <summary>
        /// Reads the number after the first three characters, so COM12 gives 12. Null, empty or
        /// three-character names such as ETH give 0, and so does a parse exception; callers treat 0
        /// as no port.
        /// </summary>
        private int findComNumberfromStr(string str)
        {
            Int32 comnumber = 0;
            if (!string.IsNullOrEmpty(str) && str.Length>3)
            {
                try
                {
                    comnumber = (int)SimulateVal.Val(str.Substring(3));
                }
                catch
                {

                }
            }
            return comnumber;
        }
        /// <summary>
        /// Returns the SerialPort in serial whose pnComPort equals the number in str. It returns
        /// default(SerialPort) when the number is not positive or no entry matches.
        /// </summary>
        private CExtDevice.SerialPort getComNumberfromStr(string str)
        {
            Int32 comnumber = findComNumberfromStr(str);
            if (comnumber>0){foreach(CExtDevice.SerialPort curSer in this.serial)if (curSer.pnComPort == comnumber){return curSer;}}
            return default(CExtDevice.SerialPort);

        }
        /// <summary>
        /// Sets up the three list views with details view, single full-row selection and fixed
        /// columns, and gives each its sorter. Every show routine must add sub-items in exactly
        /// this column order. The indexes added to colInt are the numeric columns: Counter in
        /// listView1; start, length, frequency and Counter in listView2; scale, base, both offsets,
        /// Modbus address and Counter in listView3.
        /// </summary>
        private void initListViews()
        {
            this.lvwColumnSorter1 = new ListViewColumnSorter();
            this.lvwColumnSorter2 = new ListViewColumnSorter();
            this.lvwColumnSorter3 = new ListViewColumnSorter();
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.LabelEdit = false;
            this.listView1.AllowColumnReorder = true;
            this.listView1.CheckBoxes = false;
            this.listView1.FullRowSelect = true;
            this.listView1.MultiSelect = false;
            this.listView1.HideSelection = false;
            this.listView1.GridLines = true;
            this.listView1.Items.Clear();
            this.listView1.Columns.Clear();
            this.listView1.Clear();
            this.listView1.Columns.Add("Device", 50);
            this.listView1.Columns.Add("PATH", 100);
            this.listView1.Columns.Add("ID", 50);
            this.listView1.Columns.Add(Resources.Allarme, 50);
            this.listView1.Columns.Add(Resources.Abilitazione, 50);
            this.listView1.Columns.Add("Counter", 50);
            this.lvwColumnSorter1.colInt.Add(5);
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.LabelEdit = false;
            this.listView2.AllowColumnReorder = true;
            this.listView2.CheckBoxes = false;
            this.listView2.FullRowSelect = true;
            this.listView2.MultiSelect = false;
            this.listView2.HideSelection = false;
            this.listView2.GridLines = true;
            this.listView2.Items.Clear();
            this.listView2.Columns.Clear();
            this.listView2.Clear();
            this.listView2.Columns.Add("Trama", 100);
            this.listView2.Columns.Add("PATH", 100);
            this.listView2.Columns.Add(Resources.Indirizzo_start, 50);
            this.listView2.Columns.Add(Resources.Lunghezza, 50);
            this.listView2.Columns.Add(Resources.Frequenza, 50);
            this.listView2.Columns.Add("Counter", 50);
            this.listView2.Columns.Add("Altro", 50);
            this.lvwColumnSorter2.colInt.Add(2);
            this.lvwColumnSorter2.colInt.Add(3);
            this.lvwColumnSorter2.colInt.Add(4);
            this.lvwColumnSorter2.colInt.Add(5);
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.LabelEdit = false;
            this.listView3.AllowColumnReorder = true;
            this.listView3.CheckBoxes = false;
            this.listView3.FullRowSelect = true;
            this.listView3.MultiSelect = false;
            this.listView3.HideSelection = false;
            this.listView3.GridLines = true;
            this.listView3.Items.Clear();
            this.listView3.Columns.Clear();
            this.listView3.Clear();
            this.listView3.Columns.Add(Resources.Variabile, 50);
            this.listView3.Columns.Add("Path", 50);
            this.listView3.Columns.Add(Resources.Tipo_Locale, 50);
            this.listView3.Columns.Add(Resources.Tipo_esterno, 50);
            this.listView3.Columns.Add(Resources.Fattore_Scala, 50);
            this.listView3.Columns.Add(Resources.Fattore_Base, 50);
            this.listView3.Columns.Add("Offset byte", 50);
            this.listView3.Columns.Add("Offset bit", 50);
            this.listView3.Columns.Add(Resources.Descrizione, 100);
            this.listView3.Columns.Add(Resources.Descrizione_2, 100);
            this.listView3.Columns.Add(Resources.Tipo, 50);
            this.listView3.Columns.Add(Resources.Area_ModBus, 50);
            this.listView3.Columns.Add(Resources.Indirizzo_ModBus0, 50);
            this.listView3.Columns.Add("Counter", 50);
            this.lvwColumnSorter3.colInt.Add(4);
            this.lvwColumnSorter3.colInt.Add(5);
            this.lvwColumnSorter3.colInt.Add(6);
            this.lvwColumnSorter3.colInt.Add(7);
            this.lvwColumnSorter3.colInt.Add(12);
            this.lvwColumnSorter3.colInt.Add(13);
            
            // The built-in Sorting is off, so ordering comes from the item sorters assigned below.
            this.listView1.Sorting = SortOrder.None;
            this.listView2.Sorting = SortOrder.None;
            this.listView3.Sorting = SortOrder.None;

            this.listView1.ListViewItemSorter = this.lvwColumnSorter1;
            this.listView2.ListViewItemSorter = this.lvwColumnSorter2;
            this.listView3.ListViewItemSorter = this.lvwColumnSorter3;
        }
        /// <summary>
        /// Partial redraw: sets the node's caption from the model and rebuilds its children. The
        /// overloads chain down the hierarchy (network to devices to frames to variables, and
        /// connection to protocols), so redrawing a node refreshes its whole branch.
        /// </summary>
        private void refresh(CComunicazione cRete, TreeNode tempNode2)
        {
            tempNode2.Text = cRete.psNome;
            tempNode2.Nodes.Clear();
            this.refresh(cRete.mvarpcProtAppl, tempNode2);
        }
        private void refresh(CExtDevice.CReteExt cRete, TreeNode tempNode2)
        {
            tempNode2.Text = cRete.psNome;
            tempNode2.Nodes.Clear();
            this.refresh(cRete.pcolExtDev, tempNode2);
        }
        private void refresh(CExtDevice.CExtDev cDev, TreeNode tempNode3)
        {
            tempNode3.Text = cDev.descr;
            tempNode3.Nodes.Clear();
            this.refresh(cDev.pcolTrame, tempNode3);
        }
        private void refresh( CExtDevice.CTramaExt ctra, TreeNode tempNode4)
        {
            tempNode4.Text = ctra.TipoTramaToString();
            tempNode4.Nodes.Clear();
            this.refresh(ctra.pcolTV, tempNode4);
        }
        /// <summary>
        /// A variable node is a leaf and only takes the variable name as its caption.
        /// </summary>
        private void refresh(CExtDevice.varExt cVar, TreeNode tempNode4)
        {
            tempNode4.Text = cVar.sVarName;
        }
        private void refresh( CComunicazione.CProtocolloApplicativo cVar, TreeNode tempNode4)
        {
            tempNode4.Text = cVar.GetNomeDescrittore();
        }
        /// <summary>
        /// Child nodes are named parent name + _ + index, so the second protocol of C_0 becomes
        /// C_0_1, and each Tag holds its model object. getNodeType and AfterSelect rely on both.
        /// </summary>
        private void refresh(List<CComunicazione.CProtocolloApplicativo> mvarpcProtAppl, TreeNode tempNode2)
        {
            try
            {
                Int32 n = 0;
                foreach (CComunicazione.CProtocolloApplicativo rete in mvarpcProtAppl)
                {
                    tempNode2.Nodes.Add(tempNode2.Name + "_" + n, rete.GetNomeDescrittore(), 6, 6);
                    tempNode2.Nodes[tempNode2.Name + "_" + n].Tag = rete;
                    n++;
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Devices use image 4 and recurse into their frames.
        /// </summary>
        private void refresh(List<CExtDevice.CExtDev> cDevList, TreeNode tempNode2)
        {
            try
            {
                Int32 n = 0;
                foreach (CExtDevice.CExtDev dev in cDevList)
                {
                    tempNode2.Nodes.Add(tempNode2.Name + "_" + n, dev.descr, 4, 4);
                    tempNode2.Nodes[tempNode2.Name + "_" + n].Tag = dev;
                    this.refresh(dev, tempNode2.Nodes[tempNode2.Name + "_" + n]);
                    n++;
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        private void refresh(List<CExtDevice.CTramaExt> ctraList, TreeNode tempNode3)
        {
            try
            {
                Int32 n = 0;
                foreach (CExtDevice.CTramaExt tra in ctraList)
                {
                    // The frame caption needs the network type, which getReteFormTra finds in
                    // curDev.pcolRetiExt.
                    CExtDevice.CReteExt rete = CExtDevice.getReteFormTra(this.curDev.pcolRetiExt, tra);
                    if (rete != null)
                    {
                        // The caption is function:firstReg x count, so a function label F with
                        // first register 100 and 8 data gives F:100x8. An empty function string
                        // falls back to the frame type string, and without a network the caption
                        // is just 100x8.
                        string funz = string.IsNullOrEmpty(tra.TipoFuncToString(rete.peTipoRete)) ? tra.TipoTramaToString() : tra.TipoFuncToString(rete.peTipoRete);
                        tempNode3.Nodes.Add(tempNode3.Name + "_" + n, funz + ":" + tra.plFirstReg + "x" + tra.pnNumDati, 5, 5);
                    }
                    else
                    {
                        tempNode3.Nodes.Add(tempNode3.Name + "_" + n, tra.plFirstReg + "x" + tra.pnNumDati, 5, 5);
                    }
                    tempNode3.Nodes[tempNode3.Name + "_" + n].Tag = tra;
                    this.refresh(tra, tempNode3.Nodes[tempNode3.Name + "_" + n]);
                    n++;
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Variables use image 7, and each child node name extends the frame's name.
        /// </summary>
        private void refresh(List<CExtDevice.varExt> cVarList, TreeNode tempNode4)
        {
            try
            {
                Int32 n = 0;
                foreach (CExtDevice.varExt cVar in cVarList)
                {
                    tempNode4.Nodes.Add(tempNode4.Name + "_" + n, cVar.sVarName, 7, 7);
                    tempNode4.Nodes[tempNode4.Name + "_" + n].Tag = cVar;
                    this.refresh(cVar, tempNode4.Nodes[tempNode4.Name + "_" + n]);
                    n++;
                }
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Renames a COM node after its port settings are saved, so a changed port number changes
        /// both the caption and the key.
        /// </summary>
        private void refresh(CExtDevice.SerialPort s, TreeNode tn)
        {
            tn.Text = COM + s.pnComPort;
            tn.Name = COM + s.pnComPort;
        }
        /// <summary>
        /// Full rebuild of the tree from curDev. serial is recreated from the model, null
        /// collections in curDev are replaced by empty lists, and channel nodes are created only as
        /// networks and connections need them. External networks are named D_0, D_1 and so on, and
        /// connections C_0, C_1 and so on, by their index in their lists, under a root named Nnn
        /// that getNodeType classifies as NULL.
        /// </summary>
        private void refresh()
        {
            try
            {
                this.splitContainer2.Panel2.Visible = false;
                this.serial = new List<CExtDevice.SerialPort>();
                this.treeView1.Visible = false;
                this.treeView1.BeginUpdate();
                this.treeView1.Nodes.Clear();
                this.treeView1.Nodes.Add("Nnn", Resources.Comunicazioni, 8,8);
                this.treeView1.Nodes[0].Nodes.Clear();
                TreeNode nd;
                Int32 i = 0;
                if (this.curDev.pcolRetiExt == null)
                {
                    this.curDev.pcolRetiExt = new List<CExtDevice.CReteExt>();
                }
                foreach (CExtDevice.CReteExt r in this.curDev.pcolRetiExt)
                {
                    // Non-serial networks go under USB or MPI when they are of that kind, and
                    // under ETH otherwise.
                    if (r.isTipoSerial() == false)
                    {
                        if (r.isTipoUSB())
                        {
                            if (this.treeView1.Nodes[0].Nodes.ContainsKey(USB) == false)
                            {
                                this.treeView1.Nodes[0].Nodes.Add(USB, USB, 9, 9);
                            }
                            nd = this.treeView1.Nodes[0].Nodes[USB];
                        }
                        else if (r.isTipoMPI())
                        {
                            if (this.treeView1.Nodes[0].Nodes.ContainsKey(MPI) == false)
                            {
                                this.treeView1.Nodes[0].Nodes.Add(MPI, MPI, 1, 1);
                            }
                            nd = this.treeView1.Nodes[0].Nodes[MPI];
                        }
                        else
                        {
                            if (this.treeView1.Nodes[0].Nodes.ContainsKey(ETH) == false)
                            {
                                this.treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
                            }
                            nd = this.treeView1.Nodes[0].Nodes[ETH];
                        }
                    }
                    else
                    {
                        // The first user of a port number creates COM<n> and registers its
                        // SerialPort in serial. Any later user of the same number triggers a
                        // warning that the port is used by more than one process, and is still
                        // placed under the existing node.
                        if (this.treeView1.Nodes[0].Nodes.ContainsKey(COM + r.serial.pnComPort.ToString()) == false)
                        {
                            this.treeView1.Nodes[0].Nodes.Add(COM + r.serial.pnComPort.ToString(), COM + r.serial.pnComPort.ToString(), 1, 1);
                            this.serial.Add(r.serial);
                        }
                        else
                        {
                            MessageBox.Show(Resources.Attenzione_La_porta_seriale_CO + r.serial.pnComPort.ToString() + Resources.è_utilizzata_da_più_processi, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        nd = this.treeView1.Nodes[0].Nodes[COM + r.serial.pnComPort.ToString()];
                    }
                    // i counts every network, so names follow pcolRetiExt order across all
                    // channels: the third network is D_2, whichever channel holds it.
                    nd.Nodes.Add("D_" + i, r.getReteStringFromTipo(), 2, 2);
                    nd.Nodes["D_" + i].Tag = r;

                    this.refresh(r, nd.Nodes["D_" + i]);

                    i += 1;
                }
                // Connections restart at 0; the C_ prefix keeps their names apart from the D_
                // names.
                i = 0;
                if (this.curDev.pcolComunicazioni == null)
                {
                    this.curDev.pcolComunicazioni = new List<CComunicazione>();
                }
                foreach (CComunicazione r in this.curDev.pcolComunicazioni)
                {
                    // Every non-serial connection goes under ETH; connections never get a USB or
                    // MPI branch.
                    if (r.isTipoSerial() == false)
                    {
                        if (this.treeView1.Nodes[0].Nodes.ContainsKey(ETH) == false)
                        {
                            this.treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
                        }
                        nd = this.treeView1.Nodes[0].Nodes[ETH];
                    }
                    else
                    {
                        if (this.treeView1.Nodes[0].Nodes.ContainsKey(COM + r.serial.pnComPort.ToString()) == false)
                        {
                            this.treeView1.Nodes[0].Nodes.Add(COM + r.serial.pnComPort.ToString(), COM + r.serial.pnComPort.ToString(), 1, 1);
                            this.serial.Add(r.serial);
                        }
                        else
                        {
                            MessageBox.Show(Resources.Attenzione_La_porta_seriale_CO + r.serial.pnComPort.ToString() + Resources.è_utilizzata_da_più_processi, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        nd = this.treeView1.Nodes[0].Nodes[COM + r.serial.pnComPort.ToString()];
                    }
                    nd.Nodes.Add("C_" + i, r.TipoTaskToString(), 3, 3);
                    nd.Nodes["C_" + i].Tag = r;

                    this.refresh(r, nd.Nodes["C_" + i]);

                    i += 1;
                }
                this.treeView1.EndUpdate();
                this.treeView1.Visible = true;
            }
            catch (Exception xe)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), xe);
            }
        }
        /// <summary>
        /// Context-menu delete: runs the key handler as if Delete were pressed on the current
        /// selection, then closes the menu.
        /// </summary>
        private void elimina(object sender, EventArgs e)
        {
            treeView1_KeyDown(null, new KeyEventArgs(Keys.Delete));
            this.panel1.Visible = false;
        }

        /// <summary>
        /// Lays out all containers by hand from ClientSize. The bottom panel of splitContainer3
        /// holds btOk and btAnnulla, and the rest is split between the tree, the tabbed lists and
        /// the parameter area. Called from Load, from ComTaskparChanged and on every size or
        /// splitter event.
        /// </summary>
        void resize()
        {
            this.splitContainer3.Left = 0;
            this.splitContainer3.Top = 0;
            splitContainer3.Width = ClientSize.Width;
            splitContainer3.Height = ClientSize.Height;
            this.splitContainer1.Left = 0;
            this.splitContainer1.Top = 0;

            this.splitContainer1.Width = this.splitContainer3.Width;
            // The upper area is the client height minus splitContainer3's button strip.
            this.splitContainer1.Height = ClientSize.Height-this.splitContainer3.Panel2.Height;

            this.btOk.Left = this.splitContainer3.Width / 2 - this.btOk.Width / 2;
            this.btAnnulla.Left = 15;

            this.treeView1.Top = 0;
            this.treeView1.Left = 0;
            this.treeView1.Width = this.splitContainer1.Panel1.Width;
            this.treeView1.Height = this.splitContainer1.Height;

            this.splitContainer2.Top = 0;
            this.splitContainer2.Left = 0;
            this.splitContainer2.Width = this.splitContainer1.Panel2.Width;
            this.splitContainer2.Height = ClientSize.Height-this.splitContainer3.Panel2.Height;

            this.tabControl1.Top = 0;
            this.tabControl1.Left = 0;
            this.tabControl1.Width = this.splitContainer2.Width-5;
            this.tabControl1.Height = this.splitContainer2.Panel1.Height;
            this.tabPage1.Width = this.splitContainer2.Width - 10;
            // Tab pages are 28 pixels shorter than their panel and 10 narrower than
            // splitContainer2, so a 300-pixel panel gives 272-pixel pages.
            this.tabPage1.Height = this.splitContainer2.Panel1.Height - 28;
            this.tabPage2.Width = this.splitContainer2.Width - 10;
            this.tabPage2.Height = this.splitContainer2.Panel1.Height - 28;
            this.tabPage3.Width = this.splitContainer2.Width - 10;
            this.tabPage3.Height = this.splitContainer2.Panel1.Height - 28;

            this.listView1.Top = 0;
            this.listView1.Left = 0;
            this.listView1.Width = this.tabPage1.Width;
            this.listView1.Height = this.tabPage1.Height;

            this.listView2.Top = 0;
            this.listView2.Left = 0;
            this.listView2.Width = this.tabPage2.Width;
            this.listView2.Height = this.tabPage2.Height;

            this.listView3.Top = 0;
            this.listView3.Left = 0;
            this.listView3.Width = this.tabPage3.Width;
            this.listView3.Height = this.tabPage3.Height;
            
            this.pnlctrl.Top = 0;
            this.pnlctrl.Left = 0;
            this.pnlctrl.Width = this.splitContainer2.Width;
            // pnlctrl leaves room below for btOKSub and one parameter row; btOKSub sits 10 pixels
            // under it, centred.
            this.pnlctrl.Height = this.splitContainer2.Panel2.Height - this.btOKSub.Height - parH;

            this.btOKSub.Top = this.pnlctrl.Height + 10;
            this.btOKSub.Left = this.pnlctrl.Width / 2 - this.btOKSub.Width / 2;

            // Lays the parameter rows out again, with the same single column, row height and width
            // that showParPanel uses.
            VisPar.resizeParPanel(this.pnlctrl, false, 1, parH, btnW);
        }

        private void splitContainer3_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }
        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }

        /// <summary>
        /// Clearing xButton before Close keeps FormClosing from asking again.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            this.xButton = false;
            this.saveit = true;
            this.Close();
        }

        /// <summary>
        /// Closes without saving and without the closing prompt.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.xButton = false;
            this.saveit = false;
            this.Close();
        }

        /// <summary>
        /// Writes the parameter panel back into the model object behind the selected node, then
        /// redraws that node. Device and frame parameters are read and saved with the owning
        /// network's type, taken from the parent or grandparent Tag.
        /// </summary>
        private void btOKSub_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = false;

            // Nothing is saved when neither a tree node nor a device row is selected; a device row
            // alone only triggers the full refresh below.
            if (this.treeView1.SelectedNode == null && this.listView1.SelectedItems.Count<1) { return; }
            if (this.treeView1.SelectedNode != null)
            {
                switch (getNodeType(this.treeView1.SelectedNode.Name))
                {
                    case nodeType.COM:

                        // COM: the panel is first saved into the port held in serial, when one is
                        // found. It is then saved into the serial of the first network on that
                        // port number, or failing that the first connection, followed by a full
                        // rebuild.
                        CExtDevice.SerialPort newser = getComNumberfromStr(this.treeView1.SelectedNode.Name);
                        if (newser.pnComPort > 0)
                        {
                            newser.setParamVIS(VisPar.saveParPanel(newser.getParamVIS(), this.pnlctrl, this.curDev, false));
                        }
                        foreach (CExtDevice.CReteExt cr in this.curDev.pcolRetiExt)
                        {
                            if (cr.isTipoSerial() && cr.serial.pnComPort == this.findComNumberfromStr(this.treeView1.SelectedNode.Name))
                            {
                                cr.serial.setParamVIS(VisPar.saveParPanel(cr.serial.getParamVIS(), this.pnlctrl, this.curDev,false));
                                this.refresh();
                                return;
                            }
                        }
                        foreach (CComunicazione cr in this.curDev.pcolComunicazioni)
                        {
                            if (cr.isTipoSerial() && cr.serial.pnComPort == this.findComNumberfromStr(this.treeView1.SelectedNode.Name))
                            {
                                cr.serial.setParamVIS(VisPar.saveParPanel(cr.serial.getParamVIS(), this.pnlctrl, this.curDev, false));
                                this.refresh();
                                return;
                            }
                        }
                        // Reached only when no network or connection uses the port; only the node
                        // caption and key are updated.
                        refresh(newser, treeView1.SelectedNode);
                        break;
                    case nodeType.EXTRETE:
                        if ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag != null)
                        {                            
                            ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag).setParamVIS( VisPar.saveParPanel(((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev,false));
                        }
                        // The partial redraw updates the caption and regenerates the branch below.
                        this.refresh((CExtDevice.CReteExt)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                    case nodeType.EXTDEV:
                        if ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag != null)
                        {   
                            ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).setParamVIS(
                                VisPar.saveParPanel(
                                    ((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag).getParamVIS(((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Tag).peTipoRete), 
                                    this.pnlctrl, this.curDev,false),((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Tag).peTipoRete);
                        }
                        this.refresh((CExtDevice.CExtDev)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                    case nodeType.EXTTRA:
                        if ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag != null)
                        {
                            ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).setParamVIS(
                                VisPar.saveParPanel(
                                    ((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).getParamVIS(((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag).peTipoRete), 
                                    this.pnlctrl, this.curDev,false),((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag).peTipoRete);
                        }
                        this.refresh((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                    case nodeType.EXTVAR:
                        if ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag != null)
                        {
                            ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).setParamVIS(VisPar.saveParPanel(((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev,false));
                        }
                        this.refresh((CExtDevice.varExt)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                    case nodeType.COMRETE:
                        if ((CComunicazione)this.treeView1.SelectedNode.Tag != null)
                        {
                            ((CComunicazione)this.treeView1.SelectedNode.Tag).setParamVIS(VisPar.saveParPanel(((CComunicazione)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev,false));
                        }
                        this.refresh((CComunicazione)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                    case nodeType.COMTASK:
                        if ((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag != null)
                        {
                            ((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag).setParamVIS(VisPar.saveParPanel(((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag).getParamVIS(), this.pnlctrl, this.curDev,false));
                        }
                        this.refresh((CComunicazione.CProtocolloApplicativo)this.treeView1.SelectedNode.Tag, treeView1.SelectedNode);
                        break;
                }
            }
            else
            {
                this.refresh();
            }
        }
        /// <summary>
        /// Jumps from a list row to its tree node. A device variable (exact type
        /// CManager.Variabile, as in alarm, enable and all-variable rows) has no tree node, so it
        /// opens in frmEditVar instead. If it is saved, listView3 is refilled with all variables.
        /// </summary>
        private void selnodefromtag(object tag)
        {
            if (tag.GetType() != new CManager.Variabile().GetType())
            {
                TreeNode tn = this.nodefromtag(tag, this.treeView1.Nodes);
                if ( tn != null)
                {
                    this.treeView1.SelectedNode = tn;
                }
                // Called directly so the lists and panel reload even when tn is already selected
                // or no node matched. This refill normally also clears the list that was clicked.
                this.treeView1_AfterSelect(this,null);
            }
            else
            {
                frmEditVar f = new frmEditVar();
                f.device = this.curDev;
                f.vVar = (CManager.Variabile)tag;
                if (f.vVar != null)
                {
                    f.bED = true;
                }
                f.ShowDialog();
                if (f.save)
                {
                    this.showAllsubVars();
                }
                f.Dispose();
            }
        }
        /// <summary>
        /// Depth-first search for the node whose Tag is the same object reference; returns the
        /// first match or null.
        /// </summary>
        private TreeNode nodefromtag(object tag, TreeNodeCollection tnc)
        {
            TreeNode ret = null;
            foreach (TreeNode tn in tnc)
            {
                if (tag == tn.Tag)
                {
                    ret = tn;
                    break;
                }
                else
                {
                    ret = this.nodefromtag(tag, tn.Nodes);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Each list row's Tag is its model object, so selecting a row navigates to it. The count
        /// check skips the event raised when a selection is cleared.
        /// </summary>
        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView3.SelectedItems.Count > 0 && this.listView3.SelectedItems[0].Tag != null)
            {                
                this.selnodefromtag(this.listView3.SelectedItems[0].Tag);
            }
        }
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView2.SelectedItems.Count > 0 && this.listView2.SelectedItems[0].Tag != null)
            {
                this.selnodefromtag(this.listView2.SelectedItems[0].Tag);
            }
        }
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0 && this.listView1.SelectedItems[0].Tag != null)
            {
                this.selnodefromtag(this.listView1.SelectedItems[0].Tag);
            }
        }

        private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void listView2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void listView3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Size and splitter events all re-run resize, because resize computes every position from
        /// the current sizes.
        /// </summary>
        private void TasksComucazione_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer3_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer3_Panel1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer2_Panel1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer2_Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }
        private void splitContainer3_Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        /// <summary>
        /// Clicking the Counter column, index 5, sorts the rows back into the order they were
        /// added; BeginUpdate/EndUpdate keep the list from repainting mid-sort.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.listView1.BeginUpdate();

            if (e.Column == lvwColumnSorter1.SortColumn)
            {
                // Inverte il verso di ordinamento se è già la colonna corrente. 
                if (lvwColumnSorter1.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter1.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter1.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Imposta il numero di colonna da ordinare se si sceglie un'altra colonna
                lvwColumnSorter1.SortColumn = e.Column;
                lvwColumnSorter1.Order = SortOrder.Ascending;
            }
            // Esegue l'ordinamento
            this.listView1.Sort();

            this.listView1.EndUpdate();
        }
    }
}
