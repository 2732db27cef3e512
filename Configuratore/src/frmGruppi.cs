/*
 * Lets the user edit device.blocks, a tree of page groups (cBlock) that hold sub-groups and
 * variable references (varBlock), through a TreeView built from that list, a ListView of the
 * variables under the selected node and an option panel (pnlctrl). Tree nodes hold no object
 * references: each node's Name carries a type prefix and the list positions that lead to its item,
 * and getNodeType, findBlock and findVar turn a node back into its model object. So every insert,
 * delete or sort on a list must be followed by a refresh of the affected subtree, or sibling nodes
 * would point at the wrong items. A right click fills panel1 with buttons whose handlers add
 * groups, automatic groups built from arrv or variables, reorder or delete; deletion goes through
 * the key handler. frmGruppi_Load must run after device is assigned, and the two closing buttons
 * report the outcome through saveit and dontsaveit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Form di gestione Gruppi Variabili
    /// </summary>
    public partial class frmGruppi : Form
    {

        /// <summary>
        /// Edited in place, never copied here; frmGruppi_Load dereferences it, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public CManager.Device device;
        /// <summary>
        /// btOk_Click sets saveit true and dontsaveit false, btAnnulla_Click sets them the other
        /// way round; closing the window any other way leaves both false, so a caller can tell
        /// three outcomes apart.
        /// </summary>
        public bool saveit = false;
        public bool dontsaveit = false;

        // dimensioni pulsanti
        private const int btnH = 40;
        /// <summary>
        /// Every button in panel1 is btnW wide and btnH tall and is stacked at btnH times its
        /// index, so panel1's height is btnH times the button count: three buttons give 120 pixels.
        /// </summary>
        private const int btnW = 250;

        // tipo nodi
        private enum nodeType
        {
            /// <summary>
            /// Each member maps to a node-name prefix through strNode (BLOCCO "B", VARIABILE "V",
            /// VARIABILI "KV", BLOCCHI "KB"), and getNodeType maps the first characters of a name
            /// back to the member.
            /// </summary>
            BLOCCO = 0,
            BLOCCHI = 1,
            VARIABILE = 2,
            VARIABILI = 3,
        }

        // stringa spaziatura testo dei pulsanti
        private const string blank = "   ";

        // utilities.
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// All variables of the device, built in frmGruppi_Load and null before it; addHW and
        /// addVirtual filter it, addVar offers a clone of it, and showAllsubVars looks names up in
        /// it for the descriptive columns.
        /// </summary>
        private CListVar arrv;

        /// <summary>
        /// Contructor
        /// </summary>
        public frmGruppi()
        {
            // Only the controls are built here; everything that needs device waits for
            // frmGruppi_Load, since device is a public field set after construction.
            InitializeComponent();
        }

        #region eventi

        /// <summary>
        /// Cattura eventi del mouse iu treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            // panel1 is rebuilt from scratch on every mouse release: its old buttons are removed
            // first, so the Controls.Count used for Top and Height starts at zero. Only a right
            // click on a node shows it; any other button, or a click on empty space, hides it.
            try
            {
                // nascondo bottoniera
                panel1.Controls.Clear();

                // deseleziono tutti gli oggetti sulla Listview
                if (listView1.SelectedIndices.Count > 0)
                {
                    // Deselecting the list row comes before the node is selected, because
                    // listView1_SelectedIndexChanged sets treeView1.SelectedNode to null and would
                    // otherwise undo the selection made just below.
                    for (int i = listView1.SelectedIndices.Count - 1; i >= 0; i--)
                    {
                        listView1.Items[listView1.SelectedIndices[i]].Selected = false;
                    }

                }

                Button b; 
                nodeType tipo;

                // riconosco il nodo
                treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
                // The node under the pointer becomes the selected node, and every button handler
                // works on treeView1.SelectedNode rather than on the button Tag.
                if (treeView1.SelectedNode != null)
                {
                    // tipo di nodo
                    tipo = getNodeType(treeView1.SelectedNode.Name);

                    // For a Gruppi (BLOCCHI) node the owning block belongs to its parent node; the
                    // root has no parent, so block stays null, and that null is how the root is
                    // told apart below.
                    CBlocks.cBlock block = null;

                    // se il tasto premuto è quello dxc
                    if (e.Button == MouseButtons.Right)
                    {
                        // se il nodo è di tipo BLOCCO o top level
                        if (tipo == nodeType.BLOCCO || tipo == nodeType.BLOCCHI)
                        {

                            // carico il blocco
                            if (tipo == nodeType.BLOCCHI)
                            {
                                // esizte un blocco indieto di livello
                                if (treeView1.SelectedNode.Parent != null)
                                    block = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));
                            }
                            else
                                block = findBlock(device.blocks, treeView1.SelectedNode.Name.Split('_'));


                            // tipogruppo
                            if (block == null || (block.tipo != (int)CBlocks.cBlock.tipoPage.TABLE && block.tipo != (int)CBlocks.cBlock.tipoPage.TABLECol && block.tipo != (int)CBlocks.cBlock.tipoPage.TABLERow))
                            {
                                // A block with tipo 20 gets no buttons at all: the handler returns
                                // before panel1 is made visible. The same value is handed on to
                                // groups created under such a block, and treeView1_KeyDown refuses
                                // to delete it.
                                if (block != null && block.tipo == CBlocks.cBlock.LABEL)
                                    return;

                                // pulsante - Aggiungi gruppo -
                                b = new Button();
                                // Add group is offered on the root, on ordinary blocks and on
                                // their Gruppi nodes, but the enclosing test leaves it out under
                                // TABLE, TABLECol and TABLERow blocks.
                                b.Text = blank + Configuratore.Properties.Resources.Aggiungi_gruppo;
                                b.FlatStyle = FlatStyle.Flat;
                                b.Tag = treeView1.SelectedNode.Name;
                                b.Click += addGrp;
                                panel1.Controls.Add(b);
                                b.ImageList = treeView1.ImageList;
                                b.ImageIndex = 0;
                                b.ImageAlign = ContentAlignment.MiddleLeft;
                                b.Width = btnW;
                                b.Height = btnH;
                                // Top is set after Add, so Controls.Count - 1 is this button's own
                                // index: the first button sits at 0, the second at 40, the third
                                // at 80.
                                b.Top = btnH * (panel1.Controls.Count - 1);

                                // pulsante - Aggiungi pagrina default -
                                if (block == null)
                                {
                                    // Only the root (block null) gets the automatic-page button;
                                    // addGrpDefault always creates a new top-level page, whatever
                                    // node is selected.
                                    b = new Button();
                                    b.Text = blank + Configuratore.Properties.Resources.Crea_pagina_automatica;
                                    b.FlatStyle = FlatStyle.Flat;
                                    b.Tag = treeView1.SelectedNode.Name;
                                    b.Click += addGrpDefault;
                                    panel1.Controls.Add(b);
                                    b.ImageList = treeView1.ImageList;
                                    b.ImageIndex = 0;
                                    b.ImageAlign = ContentAlignment.MiddleLeft;
                                    b.Width = btnW;
                                    b.Height = btnH;
                                    b.Top = btnH * (panel1.Controls.Count - 1);

                                }
                                // pulsante - Aggiungi gruppi Hard Wired IO -
                                // pulsante - Aggiungi variabili virtuali -
                                else
                                {
                                    // Inside an existing block the automatic buttons fill that
                                    // block's sub-groups instead, through addGrpHW for wired
                                    // inputs/outputs and addGrpVirtual for internal variables.
                                    b = new Button();
                                    b.Text = blank + Configuratore.Properties.Resources.Aggingi_gruppi_IO_hardwired_de;
                                    b.FlatStyle = FlatStyle.Flat;
                                    b.Tag = treeView1.SelectedNode.Name;
                                    b.Click += addGrpHW;
                                    panel1.Controls.Add(b);
                                    b.ImageList = treeView1.ImageList;
                                    b.ImageIndex = 0;
                                    b.ImageAlign = ContentAlignment.MiddleLeft;
                                    b.Width = btnW;
                                    b.Height = btnH;
                                    b.Top = btnH * (panel1.Controls.Count - 1);

                                    b = new Button();
                                    b.Text = blank + Configuratore.Properties.Resources.Aggiungi_varibili_virtuali;
                                    b.FlatStyle = FlatStyle.Flat;
                                    b.Tag = treeView1.SelectedNode.Name;
                                    b.Click += addGrpVirtual;
                                    panel1.Controls.Add(b);
                                    b.ImageList = treeView1.ImageList;
                                    b.ImageIndex = 0;
                                    b.ImageAlign = ContentAlignment.MiddleLeft;
                                    b.Width = btnW;
                                    b.Height = btnH;
                                    b.Top = btnH * (panel1.Controls.Count - 1);
                                }
                            }
                        }


                        // se il nodo è di tipo Elenco variabili o BLOCCO
                        if (tipo == nodeType.BLOCCO || tipo == nodeType.VARIABILI)
                        {
                            // carico il blocco
                            if (tipo == nodeType.VARIABILI)
                            {
                                // esizte un blocco indieto di livello
                                if (treeView1.SelectedNode.Parent != null)
                                    block = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));
                            }
                            else
                                block = findBlock(device.blocks, treeView1.SelectedNode.Name.Split('_'));

                            // This lookup repeats the one above for BLOCCO nodes and resolves a
                            // VARIABILI node through its parent block node; tipo 20 again ends the
                            // handler before panel1 is shown.
                            if (block != null && block.tipo == CBlocks.cBlock.LABEL)
                                return;

                            // pulsante - Aggiungi Variabili
                            // pulsante - Aggiungi Colonna
                            // pulsante - Aggiungi Riga
                            b = new Button();
                            // With no block there is nothing to add variables to; the return also
                            // skips the Riordina and Elimina buttons.
                            if (block == null)
                            {
                                return;
                            }
                            else if (block.tipo == (int)CBlocks.cBlock.tipoPage.TABLECol)
                            {
                                b.Text = blank + Configuratore.Properties.Resources.Aggiungi_colonna;
                            }
                            else if (block.tipo == (int)CBlocks.cBlock.tipoPage.TABLERow)
                            {
                                b.Text = blank + Configuratore.Properties.Resources.Aggiungi_Riga;
                            }
                            else
                            {
                                b.Text = blank + Configuratore.Properties.Resources.Aggiungi_variabile;
                            }
                            // Whatever the caption, the click goes to addVar, which checks
                            // block.tipo itself to choose between the prefix prompt for
                            // TABLECol/TABLERow and the variable picker.
                            b.FlatStyle = FlatStyle.Flat;
                            b.Tag = treeView1.SelectedNode.Name;
                            b.Click += addVar;
                            panel1.Controls.Add(b);
                            b.ImageList = treeView1.ImageList;
                            b.ImageIndex = 1;
                            b.ImageAlign = ContentAlignment.MiddleLeft;
                            b.Width = btnW;
                            b.Height = btnH;
                            b.Top = btnH * (panel1.Controls.Count - 1);
                        }

                        // pulsante - riordina -
                        if (tipo != nodeType.VARIABILE)
                        {
                            // Riordina appears on every node except a single variable, which has
                            // nothing under it to reorder; a variable node therefore gets only
                            // Elimina.
                            b = new Button();
                            b.Text = blank + Configuratore.Properties.Resources.Riordina;
                            b.FlatStyle = FlatStyle.Flat;
                            b.Tag = treeView1.SelectedNode.Name;
                            b.Click += riordina;
                            panel1.Controls.Add(b);
                            b.Width = btnW;
                            b.Height = btnH;
                            b.Top = btnH * (panel1.Controls.Count - 1);
                        }

                        // cancella elemento
                        b = new Button();
                        // Elimina is always added; its caption is the Elimina text plus a suffix
                        // for what goes: the group, the variable, all sub-groups or all variables
                        // of a block.
                        b.Text = blank + Configuratore.Properties.Resources.Elimina;
                        if (tipo == nodeType.BLOCCO)
                            b.Text += Configuratore.Properties.Resources.Gruppo;
                        else if (tipo == nodeType.VARIABILE)
                            b.Text += Configuratore.Properties.Resources.Variabile;
                        if (tipo == nodeType.BLOCCHI)
                            b.Text += Configuratore.Properties.Resources.Gruppi;
                        else if (tipo == nodeType.VARIABILI)
                            b.Text += Configuratore.Properties.Resources.Variabili;
                        b.FlatStyle = FlatStyle.Flat;
                        b.Tag = treeView1.SelectedNode.Name;
                        // The Tag is not used here either: elimina replays a Delete key press, so
                        // every deletion rule lives in treeView1_KeyDown.
                        b.Click += elimina;
                        panel1.Controls.Add(b);
                        b.Width = btnW;
                        b.Height = btnH;
                        b.Top = btnH * (panel1.Controls.Count - 1);

                        // mostro la bontoniera
                        panel1.Width = btnW;
                        panel1.Left = 0;
                        panel1.Top = e.Location.Y;
                        panel1.Height = btnH * panel1.Controls.Count;
                        panel1.Visible = true;
                        // se è sotto al limite sposto su.
                        if ((panel1.Visible == true) && (this.Height < panel1.Top + panel1.Height))
                            panel1.Top = this.Height - panel1.Height - 50;

                    }
                    else
                    {
                        // A left or middle click hides the panel, which Clear above has already
                        // emptied.
                        panel1.Visible = false;
                    }

                }
                else
                {
                    // click nel punto vuoto...
                    panel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure while building the buttons hides the panel and is only logged, so a
                // half-built menu is never left visible.
                panel1.Visible = false;
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }

        }

        // pagina forzata wired.
        public void addHW(ref List<CBlocks.cBlock> listBlock, ref CBlocks.cBlock block, ref TreeNode tn)
        {
            // Appends to listBlock up to five groups, one for each category that has at least one
            // variable readable or writable from HMI: AI, DI and DO by logic type, AO only with
            // lMBAddr up to 8, and CNT for HR-area variables with lMBAddr from 6032 to 6158. A
            // category with no match creates nothing, and a null listBlock adds nothing at all.
            if (listBlock != null)
            {
                CBlocks.cBlock newgrp;

                // Area variabili AI
                List<CManager.Variabile> retVar = arrv.FindAll(p => p.bReadableHMI == true || p.bWriteableHMI == true);
                // retVar is the HMI-visible subset that every category below narrows again with
                // its own FindAll; the CNT filter does not test the logic type, so a variable is
                // placed by each filter it matches.
                List<CManager.Variabile> vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI);
                if (vars.Count > 0)
                {
                    // The second constructor argument is listBlock.Count at creation, and each
                    // group is added before the next is built, so groups made in one call get
                    // consecutive values: with three groups already present, AI gets 3 and DI 4.
                    // tipo follows the same rule in every category and in addGrp: TAB1 when tn is
                    // the root, TABLE when the parent block is TAB1 to TAB3, 20 when the parent is
                    // 20, otherwise the constructor's value. The level test comes first because
                    // block may be null at the root.
                    newgrp = new CBlocks.cBlock("AI", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));

                    }
                    // The group goes into listBlock only after it is filled, so a caller's later
                    // sort and refresh see its variables.
                    listBlock.Add(newgrp);
                }
                // Area variabili DI
                vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.DI);
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("DI", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);

                }
                // Area variabili DO
                vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.DO);
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("DO", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);

                }
                // Area variabili AO
                vars = retVar.FindAll(p => p.lMBAddr <= 8 && p.varTypeLogic == CVariabile.ECanTypeLog.AO);
                // AO is the only logic-type category with an address filter: lMBAddr 8 qualifies,
                // 9 does not.
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("AO", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);

                }

                // Area variabili CNT
                vars = retVar.FindAll(p => p.lMBAddr >= 6032 && p.lMBAddr < 6159 && p.area() == CMappatore.AREA.HR);
                // CNT selects by address range and HR area rather than by logic type: lMBAddr 6032
                // qualifies, 6159 does not.
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("CNT", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);
                }

            }
        }

        // pagina forzata varibili virtuali.
        public void addVirtual(ref List<CBlocks.cBlock> listBlock, ref CBlocks.cBlock block, ref TreeNode tn)
        {
            // Follows the same pattern as addHW for the categories BV, FV, LV and ED, with the
            // same naming, indexing and tipo rules; a null listBlock adds nothing.
            if (listBlock != null)
            {

                CBlocks.cBlock newgrp;

                // A variable qualifies only when the map's isSys_Var_Attr_Unmapp_Deriv_CntD check
                // for its area and address returns 1, isFisic() is false and it is readable or
                // writable from HMI; any other return value of that check leaves it out.
                List<CManager.Variabile> retVar = arrv.FindAll(p => (arrv.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(p.area(), p.lMBAddr, device, true) == 1 && !p.isFisic() && (p.bReadableHMI || p.bWriteableHMI)));

                // Area variabili BV
                List<CManager.Variabile> vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV);
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("BV", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));

                    }
                    listBlock.Add(newgrp);
                }

                // Area variabili FV
                vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.FV);
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("FV", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);

                }

                // Area variabili LV
                vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.LV);
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("LV", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));
                    }
                    listBlock.Add(newgrp);
                }

                // Area variabili ED
                vars = retVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                // ED is the last category; when none of the four matches, listBlock stays
                // unchanged and the caller's refresh shows the same groups.
                if (vars.Count > 0)
                {
                    newgrp = new CBlocks.cBlock("ED", listBlock.Count);
                    // tpogruppo x
                    if (tn.Level == 0)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                    else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                        newgrp.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                    else if (block.tipo == CBlocks.cBlock.LABEL)
                        newgrp.tipo = CBlocks.cBlock.LABEL;
                    foreach (CManager.Variabile var in vars)
                    {
                        newgrp.subVars.Add(new CBlocks.varBlock(var.sTag, newgrp.subVars.Count));

                    }
                    listBlock.Add(newgrp);

                }
            }
        }


        // aggiungi pagine default
        private void addGrpDefault(object sender, EventArgs e)
        {
            // Always works at the top level, whichever node is selected; panel1 offers this button
            // only on the root.
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // current treenode
                TreeNode trNode = treeView1.SelectedNode;
                if (trNode != null)
                {
                    // aggiungo il gruppo di livello superiore.
                    CBlocks.cBlock newblock = new CBlocks.cBlock("Gen. Var", device.blocks.Count);
                    // tpogruppo - PAGRUOP -
                    newblock.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;

                    // The new page is added and the top-level list sorted before it has
                    // sub-groups; they are added afterwards to newblock.subBlocks, the same object
                    // the sorted list holds.
                    device.blocks.Add(newblock);
                    device.blocks.Sort();

                    // parametri di settaggio gruppi auto
                    List<CBlocks.cBlock> listBlock = null;
                    // block is the new page and trNode is the root, so in addHW and addVirtual the
                    // level test wins and every automatic sub-group gets tipo TAB1, not TABLE.
                    // Rebuilding from the root afterwards renames all top-level nodes, which the
                    // sort may have shifted.
                    CBlocks.cBlock block = newblock;

                    listBlock = block.subBlocks;
                    addHW(ref listBlock, ref block, ref trNode);
                    addVirtual(ref listBlock, ref block, ref trNode);


                    // aggiorna la struttura ad albero
                    refresh(device.blocks, trNode);
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }



        /// <summary>
        /// Adds the automatic internal-variable groups under the right-clicked block; the target is
        /// found and the tree refreshed as in addGrpHW and addGrp.
        /// </summary>
        private void addGrpVirtual(object sender, EventArgs e)
        {
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // current treenode
                TreeNode trNode = treeView1.SelectedNode;
                if (trNode != null)
                {
                    // parametri di settaggio gruppi auto
                    List<CBlocks.cBlock> listBlock = null;
                    // On a BLOCCHI node the owning block belongs to the parent node, on a BLOCCO
                    // node to the node itself; at the root the target is device.blocks and block
                    // stays null.
                    nodeType tipo = getNodeType(trNode.Name);
                    CBlocks.cBlock block = null;

                    // caricamento collezione variabili dove inserire la variabile
                    // tipologia input è livello ulteriore
                    if (trNode.Level == 0)
                        listBlock = device.blocks;
                    else
                    {
                        // carico il blocco
                        if (tipo == nodeType.BLOCCHI)
                            block = findBlock(device.blocks, trNode.Parent.Name.Split('_'));
                        else
                            block = findBlock(device.blocks, trNode.Name.Split('_'));

                        // e le subvariabili.
                        if (block != null)
                        {
                            listBlock = block.subBlocks;
                        }
                    }

                    addVirtual(ref listBlock, ref block, ref trNode);
                    // If the block was not found, listBlock is still null: addVirtual does
                    // nothing, Sort throws and the catch only logs, so the model is unchanged.
                    // Sorting moves entries, so the subtree is rebuilt next: a BLOCCHI node is
                    // itself the Gruppi list, while for a BLOCCO node Nodes[0] is its Gruppi
                    // child, because refresh always adds Gruppi before Variabili.
                    listBlock.Sort();

                    // aggiorna la struttura ad albero
                    // se il punto cliccato non il nodo corrente si deve rinfrescare il nodo adievo
                    if (tipo == nodeType.BLOCCHI)
                        refresh(listBlock, trNode);
                    else
                        refresh(listBlock, trNode.Nodes[0]);
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same as addGrpVirtual, except that it calls addHW to build the wired input/output
        /// groups.
        /// </summary>
        private void addGrpHW(object sender, EventArgs e)
        {
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // current treenode
                TreeNode trNode = treeView1.SelectedNode;
                if (trNode != null)
                {
                    // parametri di settaggio gruppi auto
                    List<CBlocks.cBlock> listBlock = null;
                    nodeType tipo = getNodeType(trNode.Name);
                    CBlocks.cBlock block = null;

                    // caricamento collezione variabili dove inserire la variabile
                    // tipologia input è livello ulteriore
                    if (trNode.Level == 0)
                        listBlock = device.blocks;
                    else
                    {
                        // carico il blocco
                        if (tipo == nodeType.BLOCCHI)
                            block = findBlock(device.blocks, trNode.Parent.Name.Split('_'));
                        else
                            block = findBlock(device.blocks, trNode.Name.Split('_'));

                        // e le subvariabili.
                        if (block != null)
                        {
                            listBlock = block.subBlocks;
                        }

                    }

                    addHW(ref listBlock, ref block, ref trNode);
                    // A null listBlock from an unresolved block makes this Sort throw into the
                    // logging catch, and no group is added.
                    listBlock.Sort();

                    // aggiorna la struttura ad albero
                    // se il punto cliccato non il nodo corrente si deve rinfrescare il nodo adievo
                    if (tipo == nodeType.BLOCCHI)
                        refresh(listBlock, trNode);
                    else
                        refresh(listBlock, trNode.Nodes[0]);
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        // aggiungi gruppo
        private void addGrp(object sender, EventArgs e)
        {
            // Adds one empty group named NuovoGruppo; the target list is chosen as in addGrpHW,
            // and a null list adds nothing.
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // current treenode
                TreeNode trNode = treeView1.SelectedNode;
                if (trNode != null)
                {
                    // parametri di settaggio gruppi auto
                    List<CBlocks.cBlock> listBlock = null;
                    nodeType tipo = getNodeType(trNode.Name);
                    CBlocks.cBlock block = null;

                    // caricamento collezione variabili dove inserire la variabile
                    // tipologia input è livello ulteriore
                    if (trNode.Level == 0)
                        listBlock = device.blocks;
                    else
                    {
                        // carico il blocco
                        if (tipo == nodeType.BLOCCHI)
                            block = findBlock(device.blocks, trNode.Parent.Name.Split('_'));
                        else
                            block = findBlock(device.blocks, trNode.Name.Split('_'));

                        // e le subvariabili.
                        if (block != null)
                        {
                            listBlock = block.subBlocks;
                        }
                    }


                    // The new group takes listBlock.Count as its constructor index. At the root
                    // block is null, which the level test checks before block.tipo is read.
                    if (listBlock != null)
                    {
                        // aggiungo il gruppo nel tipo corretto.
                        CBlocks.cBlock newblock = new CBlocks.cBlock(Configuratore.Properties.Resources.NuovoGruppo, listBlock.Count);
                        // tpogruppo - PAGRUOP -
                        if (trNode.Level == 0)
                            newblock.tipo = (int)CBlocks.cBlock.tipoPage.TAB1;
                        else if (block.tipo >= (int)CBlocks.cBlock.tipoPage.TAB1 && block.tipo <= (int)CBlocks.cBlock.tipoPage.TAB3)
                            newblock.tipo = (int)CBlocks.cBlock.tipoPage.TABLE;
                        else if (block.tipo == CBlocks.cBlock.LABEL)
                            newblock.tipo = CBlocks.cBlock.LABEL;

                        // Adding then sorting can move the new group, so the refresh that follows
                        // renames every sibling node from its new position.
                        listBlock.Add(newblock);
                        listBlock.Sort();

                        // aggiorna la struttura ad albero
                        // se il punto cliccato non il nodo corrente si deve rinfrescare il nodo adievo
                        if (tipo == nodeType.BLOCCHI)
                            refresh(listBlock, trNode);
                        else
                            refresh(listBlock, trNode.Nodes[0]);
                    }

                }


            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void addVar(object sender, EventArgs e)
        {
            // Adds entries to the variables of the block behind the selected BLOCCO or VARIABILI
            // node: a typed prefix for TABLECol/TABLERow blocks, otherwise variables picked in
            // frmVars.
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // current treenode
                TreeNode trNode = treeView1.SelectedNode;
                if (trNode != null)
                {
                    CBlocks.cBlock block;

                    nodeType tipo = getNodeType(trNode.Name);
                    // findBlock fills path with the block names along the way, such as
                    // //Main/Sub/, and it becomes the Path column of the rebuilt list.
                    string path = "";

                    // carico il blocco
                    if (tipo == nodeType.VARIABILI)
                        block = findBlock(device.blocks, trNode.Parent.Name.Split('_'), 1, ref path);
                    else
                        block = findBlock(device.blocks, trNode.Name.Split('_'), 1, ref path);

                    // e le subvariabili.
                    if (block.tipo == (int)CBlocks.cBlock.tipoPage.TABLECol || block.tipo == (int)CBlocks.cBlock.tipoPage.TABLERow)
                    {
                        // The user types a prefix; an empty answer cancels. A prefix the block
                        // already has asks whether to retry: Yes shows the prompt again, No
                        // returns without changes.
                        bool duplicate = true;
                        string textPref = "";
                        do
                        {
                            InputBox.Show("Tabelle Compatte", "Inserire il prefisso della variabile:", ref textPref, true, false);
                            if (textPref == "")
                            {
                                MessageBox.Show(Properties.Resources.Operazione_annullata);
                                return;
                            }

                            duplicate = block.subVars.Exists(p => p.psvarName == textPref);
                            if (duplicate)
                            {
                                duplicate = MessageBox.Show(Configuratore.Properties.Resources.Variabilie_duplicata, Configuratore.Properties.Resources.Riprovare, MessageBoxButtons.YesNo) == DialogResult.Yes;
                                if (!duplicate)
                                {
                                    return;
                                }
                            }

                        } while (duplicate);

                        // The prefix entry is appended with index subVars.Count and function
                        // VARTABLE and, unlike picked variables, is not sorted.
                        block.subVars.Add(new CBlocks.varBlock(textPref, block.subVars.Count, CBlocks.varBlock.FunzioneVar.VARTABLE));
                        listView1.Items.Clear();

                        // Refresh target: the VARIABILI node itself, or Nodes[1] of a BLOCCO node,
                        // which is its Variabili child.
                        if (tipo == nodeType.VARIABILI)
                            refresh(block.subVars, trNode, path);
                        else
                            refresh(block.subVars, trNode.Nodes[1], path);

                    }
                    else
                    {
                        // variabili da escludere => arrv
                        frmVars selvar = new frmVars();
                        // The picker receives arrv.clone() minus the names already in this block,
                        // so variables used in other blocks are still offered; if nothing remains,
                        // an information message is shown instead.
                        selvar.arrVar = this.arrv.clone();
                        foreach (CBlocks.varBlock vv in block.subVars)
                            selvar.arrVar.Remove(vv.psvarName);

                        // se ci sono variabili disponibili, mostro form
                        if (selvar.arrVar.Count > 0)
                        {
                            // form figlia.
                            selvar.ShowDialog();
                            // Each returned name is added only if this block's own subVars lack it
                            // (onlyThis skips sub-blocks), with index subVars.Count at that
                            // moment; the list is sorted afterwards.
                            foreach (string retVar in selvar.retString)
                            {
                                // controllo che non sia già presente altrimenti l'aggiungo.
                                if (findVarList(block, retVar, true).Count == 0)
                                    block.subVars.Add(new CBlocks.varBlock(retVar, block.subVars.Count));
                            }

                            // ordino e rinfresco la struttura ad albero
                            block.subVars.Sort();
                            // The list view is cleared first because refreshing a variable list
                            // appends rows rather than replacing them.
                            listView1.Items.Clear();
                            if (tipo == nodeType.VARIABILI)
                                refresh(block.subVars, trNode, path);
                            else
                                refresh(block.subVars, trNode.Nodes[1], path);
                        }
                        else
                        {
                            // nessuna variabile disponibile
                            MessageBox.Show(Properties.Resources.Non_ci_sono_variabili_ulterior, Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        selvar.Dispose();
                    }
                }


            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }


        }

        private void frmGruppi_Load(object sender, EventArgs e)
        {
            // arrv must exist before the tree is built, because showAllsubVars looks every
            // variable name up in it.
            arrv = device.arrVar.genAllVar(ref Program.m_clsDBManager, device);

            if (device.blocks != null)
                device.blocks.Sort();

            // The sorter is made before the columns so the numeric column indices can be
            // registered in it as each column is added.
            lvwColumnSorter = new ListViewColumnSorter();

            panel1.Visible = false;

            listView1.View = View.Details;
            listView1.LabelEdit = false;
            listView1.AllowColumnReorder = true;
            listView1.CheckBoxes = false;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Items.Clear();
            listView1.Columns.Clear();

            // sorter columns
            listView1.Clear();
            // Column order must match the SubItems order in showAllsubVars: name, path, function,
            // order, two descriptions, display tag, type, terminal, Modbus area and Modbus
            // address.
            listView1.Columns.Add(Configuratore.Properties.Resources.Variabile, 50);
            listView1.Columns.Add(Configuratore.Properties.Resources.Path, 50);
            listView1.Columns.Add(Configuratore.Properties.Resources.Funzione, 50);
            listView1.Columns.Add(Configuratore.Properties.Resources.Ordine, 50);
            // The indices put in colInt (3, 8 and 10) are those of the Ordine, Morsetto and Modbus
            // address columns, which showAllsubVars fills with numbers converted to text.
            lvwColumnSorter.colInt.Add(3);
            listView1.Columns.Add(Configuratore.Properties.Resources.Descrizione, 100);
            listView1.Columns.Add(Configuratore.Properties.Resources.Descrizione_2, 100);
            listView1.Columns.Add(Configuratore.Properties.Resources.Visualizzazione, 100);
            listView1.Columns.Add(Configuratore.Properties.Resources.Tipo, 50);
            listView1.Columns.Add(Configuratore.Properties.Resources.Morsetto, 50);
            lvwColumnSorter.colInt.Add(8);
            listView1.Columns.Add(Configuratore.Properties.Resources.Area_ModBus, 50);
            listView1.Columns.Add(Configuratore.Properties.Resources.Indirizzo_ModBus0, 50);
            lvwColumnSorter.colInt.Add(10);
            // Set the ListViewItemSorter property to a new ListViewItemComparer object.
            listView1.ListViewItemSorter = lvwColumnSorter;

            // Painting is held back while refresh builds every node and row, then released.
            treeView1.BeginUpdate();
            listView1.BeginUpdate();

            refresh();

            treeView1.EndUpdate();
            listView1.EndUpdate();

            // Layout runs after the tree is built; columns are sized to their content only when
            // there is at least one row.
            resize();

            // formattazione...
            if (listView1.Items.Count > 0)
                for (int i = 0; i < listView1.Columns.Count; i++)
                    listView1.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        #endregion
        #region Refresh Tree
        // refresh albero messo a punto bene...
        private void refresh()
        {
            // The tree is hidden while it is rebuilt; the option panel is hidden too, since the
            // block or variable it shows may no longer match a node.
            treeView1.Visible = false;
            splitContainer2.Panel2.Visible = false;

            treeView1.Nodes.Clear();
            // The root's name is KB, so getNodeType returns BLOCCHI for it; handlers tell it apart
            // from nested Gruppi nodes by Level 0.
            treeView1.Nodes.Add(strNode(nodeType.BLOCCHI), Configuratore.Properties.Resources.Gruppi);
            refresh(device.blocks, treeView1.Nodes[strNode(nodeType.BLOCCHI)]);

            // Selecting the new root runs treeView1_AfterSelect, which rebuilds the list from the
            // top.
            treeView1.SelectedNode = treeView1.Nodes[0];

            treeView1.Visible = true;
        }

        private void refresh(List<CBlocks.cBlock> listBlock, TreeNode trNode)
        {
            try
            {
                // Node names built here: children of the root are B_i, deeper block nodes are
                // ownerBlockName_i (B_0_2 is group 2 inside top block 0), a block's Gruppi child
                // is gruppiName_i (KB_0 for top block 0) and its Variabili child is KV plus that
                // (KVKB_0). Split on '_', the numeric parts are exactly the positions findBlock
                // walks after the prefix.
                int count = 0;

                // A null list counts as empty: the node only loses its children.
                if (listBlock == null)
                    listBlock = new List<CBlocks.cBlock>();

                if (trNode != null)
                    trNode.Nodes.Clear();

                TreeNode tnLevel;

                foreach (CBlocks.cBlock block in listBlock)
                {
                    tnLevel = new TreeNode();

                    // Level 0 means trNode is the root; any other trNode here is a Gruppi node,
                    // whose parent is the block node whose name the children extend.
                    if (trNode.Level == 0)
                    {
                        trNode.Nodes.Add(strNode(nodeType.BLOCCO) + "_" + count.ToString(), block.nome, 0, 0);
                        tnLevel = trNode.Nodes[strNode(nodeType.BLOCCO) + "_" + count.ToString()];
                    }
                    else
                    {
                        trNode.Nodes.Add(trNode.Parent.Name + "_" + count.ToString(), block.nome, 0, 0);
                        tnLevel = trNode.Nodes[trNode.Parent.Name + "_" + count.ToString()];
                    }
                    // Tag keeps the position; refresh(CBlocks.cBlock, TreeNode) reads it back to
                    // rebuild the child names.
                    tnLevel.Tag = count;

                    // Gruppi is always added before Variabili, so Nodes[0] is the Gruppi child and
                    // Nodes[1] the Variabili child; addGrp, addGrpHW, addGrpVirtual and addVar
                    // depend on those positions.
                    tnLevel.Nodes.Add(trNode.Name + "_" + count.ToString(), Configuratore.Properties.Resources.Gruppi, 0, 0);
                    tnLevel.Nodes[trNode.Name + "_" + count.ToString()].Tag = count;
                    refresh(block.subBlocks, tnLevel.Nodes[trNode.Name + "_" + count.ToString()]);

                    tnLevel.Nodes.Add(strNode(nodeType.VARIABILI) + trNode.Name + "_" + count.ToString(), Configuratore.Properties.Resources.Variabili, 1, 1);
                    tnLevel.Nodes[strNode(nodeType.VARIABILI) + trNode.Name + "_" + count.ToString()].Tag = count;
                    refresh(block.subVars, tnLevel.Nodes[strNode(nodeType.VARIABILI) + trNode.Name + "_" + count.ToString()]);

                    // count advances for every block, matching the position-based lookup in
                    // findBlock, so a list must not be reordered or shortened without refreshing
                    // its node.
                    count++;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void refresh(List<CBlocks.varBlock> listVar, TreeNode trNode, string path = "/")
        {
            try
            {
                int count = 0;

                if (listVar == null)
                    listVar = new List<CBlocks.varBlock>();

                // Variable node names are V plus the owning block node's name plus _i: VB_0_1 is
                // the second variable of top block 0. findVar drops the last part to find the
                // block and uses that part as the variable's position.
                trNode.Nodes.Clear();
                foreach (CBlocks.varBlock subvar in listVar)
                {
                    // At Level 0 the nodes go to the tree's top level rather than under trNode;
                    // every call in this form passes a Variabili node.
                    if (trNode.Level == 0)
                        treeView1.Nodes.Add(strNode(nodeType.VARIABILE) + "_" + count.ToString(), subvar.psvarName, 1, 1);
                    else
                        trNode.Nodes.Add(strNode(nodeType.VARIABILE) + trNode.Parent.Name + "_" + count.ToString(), subvar.psvarName, 1, 1);
                    count++;
                }

                // Rows are appended to listView1 without clearing it; when the caller gives no
                // path, "/" is used.
                showAllsubVars(listVar, path);

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void refresh(CBlocks.varBlock listVar, TreeNode trNode)
        {
            // Renames one variable node in place and appends its row with path //.
            trNode.Text = listVar.psvarName;
            showAllsubVars(listVar, "//");
        }

        private void refresh(CBlocks.cBlock blk, TreeNode trNode)
        {
            // Adds a Gruppi and a Variabili child whose names come from the parent node's name and
            // this node's Tag, the same names refresh(List, TreeNode) gives them, and fills them
            // from blk.
            if (trNode != null && blk != null)
            {
                trNode.Nodes.Clear();
                trNode.Nodes.Add(trNode.Parent.Name + "_" + trNode.Tag?.ToString(), Configuratore.Properties.Resources.Gruppi, 0, 0);
            }

            refresh(blk.subBlocks, trNode.Nodes[trNode.Parent.Name + "_" + trNode.Tag?.ToString()]);
            trNode.Nodes.Add(strNode(nodeType.VARIABILI) + trNode.Parent.Name + "_" + trNode.Tag?.ToString(), Configuratore.Properties.Resources.Variabili, 1, 1);
            refresh(blk.subVars, trNode.Nodes[strNode(nodeType.VARIABILI) + trNode.Parent.Name + "_" + trNode.Tag?.ToString()]);
        }
        #endregion

        #region Toolbox
        /// <summary>
        /// Restituisce il NodeType da una stringa
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private static nodeType getNodeType(string Name)
        {
            // Only the first one or two characters count: V, then B, then KV; anything else,
            // including the KB of the root and of Gruppi nodes, is BLOCCHI. A one-character name
            // that is neither V nor B makes Substring(0, 2) throw.
            if (Name.Substring(0, 1) == "V")
                return nodeType.VARIABILE;
            else if (Name.Substring(0, 1) == "B")
                return nodeType.BLOCCO;
            else if (Name.Substring(0, 2) == "KV")
                return nodeType.VARIABILI;
            else
                return nodeType.BLOCCHI;
        }

        private string strNode(nodeType nt)
        {
            // Reverse of getNodeType; the default KB covers BLOCCHI.
            switch (nt)
            {
                case nodeType.BLOCCO: return "B";
                case nodeType.VARIABILE: return "V";
                case nodeType.VARIABILI: return "KV";
                default: return "KB";
            }
        }
        #endregion
        #region ElencoVariabili

        // Rimozione elemento selezionato
        private void elimina(object sender, EventArgs e)
        {
            // invio simulazione pressione del tasto cancella
            treeView1_KeyDown(null, new KeyEventArgs(Keys.Delete));
            panel1.Visible = false;
        }

        private void riordina(object sender, EventArgs e)
        {
            // Sorts the model list that belongs to the selected node, rebuilds that subtree so
            // node names match the new positions, then reruns treeView1_AfterSelect so the list
            // view follows.
            if (treeView1.SelectedNode != null)
            {
                // riordino la struttura
                if (getNodeType(treeView1.SelectedNode.Name) == nodeType.VARIABILI)
                {
                    // A Variabili node sorts its block's subVars; a Gruppi node sorts its parent
                    // block's subBlocks, or every page through sort() when it is the root.
                    CBlocks.cBlock linked = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));
                    if (linked != null)
                        linked.subVars.Sort();

                    refresh(linked.subVars, treeView1.SelectedNode);
                }
                // riordino la struttura
                else if (getNodeType(treeView1.SelectedNode.Name) == nodeType.BLOCCO)
                {
                    CBlocks.cBlock linked = findBlock(device.blocks, treeView1.SelectedNode.Name.Split('_'));
                    if (linked != null)
                    {
                        // A block node sorts its own sub-groups through sortSubBlocks and has its
                        // Gruppi and Variabili children rebuilt by refresh(CBlocks.cBlock,
                        // TreeNode).
                        linked.sortSubBlocks();
                    }
                    refresh(linked, treeView1.SelectedNode);
                }
                else if (getNodeType(treeView1.SelectedNode.Name) == nodeType.BLOCCHI)
                {
                    if (treeView1.SelectedNode.Level == 0)
                    {
                        // At the root, sort() reorders every page and refresh() rebuilds the whole
                        // tree and reselects the root.
                        sort();
                        refresh();
                    }
                    else
                    {
                        CBlocks.cBlock linked = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));
                        if (linked != null)
                        {
                            linked.subBlocks.Sort();
                        }
                        refresh(linked.subBlocks, treeView1.SelectedNode);
                    }
                }
                // riordina la list view
                treeView1_AfterSelect(null, new TreeViewEventArgs(treeView1.SelectedNode));
            }

            // pannello invisibile
            panel1.Visible = false;
        }


        #endregion

        #region Eventi

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Delete and Backspace on the selected node and is also called by elimina with
            // a null sender. Every case asks for OK first, removes from the model, then refreshes
            // the affected subtree so the remaining siblings get names from their new positions. A
            // top-level group (Level 1) is removed from device.blocks and the whole tree rebuilt;
            // tipo 20 groups are never removed.
            try
            {
                // nascondo bontoniera
                panel1.Visible = false;

                // deseleziono tutti gli oggetti sulla Listview
                if (listView1.SelectedIndices.Count > 0)
                {
                    // Same reason as in treeView1_MouseUp: no list row may stay selected while a
                    // tree node is the target.
                    for (int i = listView1.SelectedIndices.Count - 1; i >= 0; i--)
                    {
                        listView1.Items[listView1.SelectedIndices[i]].Selected = false;
                    }
                }

                CBlocks.varBlock delVar = null;
                CBlocks.cBlock delBlock = null;
                CBlocks.cBlock block = null;

                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    if (treeView1.SelectedNode != null)
                    {
                        // A variable node's parent is a Variabili node, whose parent is the block
                        // node, so Parent.Parent gives the owning block.
                        if (getNodeType(treeView1.SelectedNode.Name) == nodeType.VARIABILE)
                        {
                            // trovo la variabile
                            delVar = findVar(device.blocks, treeView1.SelectedNode.Name.Split('_'));

                            // e il suo blocco
                            delBlock = findBlock(device.blocks, treeView1.SelectedNode.Parent.Parent.Name.Split('_'));

                            // Both lookups must succeed; the variable is then removed from subVars
                            // by reference.
                            if (delVar != null && delBlock != null)
                            {
                                // richiesta di conferma eliminazione
                                if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare + delVar.psvarName + "' ?", Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // aggiornamento collezione
                                    delBlock.subVars.Remove(delVar);
                                    // aggiornamento del nodo genitore
                                    treeView1.SelectedNode = treeView1.SelectedNode.Parent;

                                    // The Variabili node becomes selected and is refilled, which
                                    // renumbers the variables that remain.
                                    refresh(delBlock.subVars, treeView1.SelectedNode);
                                }
                            }

                        }
                        else if (getNodeType(treeView1.SelectedNode.Name) == nodeType.BLOCCO)
                        {
                            // trovo il blocco
                            delBlock = findBlock(device.blocks, treeView1.SelectedNode.Name.Split('_'));
                            // se il blocco NON è relativo ai gruppi top level
                            if (treeView1.SelectedNode.Level != 1)
                            {
                                // e il suo blocco
                                block = findBlock(device.blocks, treeView1.SelectedNode.Parent.Parent.Name.Split('_'));
                                // sono definiti sia blocco che subblocco
                                if (block != null && delBlock != null)
                                {
                                    // se è di sistema annullo operazione
                                    if (delBlock.tipo == CBlocks.cBlock.LABEL)
                                        return;

                                    // richiesta di conferma eliminazione
                                    if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare + delBlock.nome + "' ?", Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        // aggiornamento collezione
                                        block.subBlocks.Remove(delBlock);
                                        // aggiornamento del nodo genitore
                                        treeView1.SelectedNode = treeView1.SelectedNode.Parent;

                                        // For a nested group, Parent.Parent is the containing
                                        // block (the group's parent is that block's Gruppi node);
                                        // after removal the Gruppi node is refilled.
                                        refresh(block.subBlocks, treeView1.SelectedNode);
                                    }
                                }
                            }
                            // il gruppo è al livello top
                            else
                            {
                                // se il gruppo esiste e non è un gruppo di sistema
                                if (delBlock != null)
                                {
                                    // se è di sistema annullo operazione
                                    if (delBlock.tipo == CBlocks.cBlock.LABEL)
                                        return;

                                    // richiesta di conferma eliminazione
                                    if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare + delBlock.nome + "' ?", Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        // aggiornamento collezione
                                        device.blocks.Remove(delBlock);
                                        // refresh
                                        refresh();

                                    }
                                }

                            }
                        }
                        else if (getNodeType(treeView1.SelectedNode.Name) == nodeType.VARIABILI)
                        {
                            // trovo il blocco
                            delBlock = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));

                            // e le variabili del blocco
                            if (delBlock != null)
                            {
                                // richiesta di conferma eliminazione
                                if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare_TUTTE_le_variabili_d + delBlock.nome + "' ?", Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // aggiornamento collezione
                                    delBlock.subVars.Clear();
                                    // Clearing a Variabili node empties the block's subVars and
                                    // leaves its sub-groups untouched.
                                    refresh(delBlock.subVars, treeView1.SelectedNode);
                                }
                            }


                        }
                        else if (getNodeType(treeView1.SelectedNode.Name) == nodeType.BLOCCHI)
                        {
                            // A nested Gruppi node clears its parent block's subBlocks, and with
                            // them every group and variable below; the root, after its own
                            // confirmation, clears device.blocks and rebuilds the whole tree.
                            if (treeView1.SelectedNode.Level != 0)
                            {
                                // trovo il blocco
                                delBlock = findBlock(device.blocks, treeView1.SelectedNode.Parent.Name.Split('_'));

                                if (delBlock != null)
                                {
                                    // richiesta di conferma eliminazione
                                    if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare_TUTTI_i_sottoblocchi + delBlock.nome + "' ?", Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        // aggiornamento collezione
                                        delBlock.subBlocks.Clear();
                                        refresh(delBlock.subBlocks, treeView1.SelectedNode);
                                    }
                                }
                            }
                            else
                            {
                                // richiesta di conferma eliminazione
                                if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare_TUTTI_i_blocchi_dell, Configuratore.Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // aggiornamento collezione
                                    device.blocks.Clear();

                                    // refresh
                                    refresh();

                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged; the model may already have been changed when it
                // happens.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }


        #endregion
        #region altro

        // trova tutti i blocchi con il nome indicato (ricorsivo)
        private List<CBlocks.cBlock> findBlockList(List<CBlocks.cBlock> listBlock, string nome)
        {
            // Depth-first search collecting every block whose nome equals nome at any depth, in
            // pre-order: a match comes before the matches inside its sub-blocks. A null list
            // yields an empty result.
            List<CBlocks.cBlock> listRetBlock = new List<CBlocks.cBlock>();
            List<CBlocks.cBlock> retListRetBlock = new List<CBlocks.cBlock>();

            if (listBlock == null)
                listBlock = new List<CBlocks.cBlock>();

            foreach (CBlocks.cBlock block in listBlock)
            {
                if (block != null)
                {
                    // se trova un corrisponenza, ritorna
                    if (block.nome == nome)
                        listRetBlock.Add(block);

                    if (block.subBlocks != null)
                    {
                        retListRetBlock = findBlockList(block.subBlocks, nome);
                        if(retListRetBlock != null && retListRetBlock.Count > 0)
                        {
                            foreach (CBlocks.cBlock retBlock in retListRetBlock)
                            {
                                if (retBlock != null)
                                {
                                    listRetBlock.Add(retBlock);
                                }
                            }
                        }
                    }
                }
            }
            return listRetBlock;
        }

        // trova un blocco identificato dal path...
        private CBlocks.cBlock findBlock(List<CBlocks.cBlock> listBlock, string[] key)
        {
            // Starts at level 1 because key[0] is the type prefix (B, KB, V...), not a position.
            string path = "";
            return findBlock(listBlock, key, 1, ref path);
        }

        // come sopra ma voglio liveliin input
        private CBlocks.cBlock findBlock(List<CBlocks.cBlock> listBlock, string[] key, int level, ref string path)
        {
            CBlocks.cBlock retBlock = null;

            if (listBlock == null)
                listBlock = new List<CBlocks.cBlock>();

            int count = 0;
            // path restarts at // only on the first level; each level then appends the name of the
            // block it passes, giving //Main/Sub/ for key B_0_1 when block 0 is Main and its
            // sub-block 1 is Sub.
            if (level == 1)
                path = "//";
            // chiave definiata e livello minore del max consentito.
            if (key != null && level < key.Length && !String.IsNullOrEmpty(key[level]))
            {
                // A missing or empty key part at this level returns null. count advances for every
                // entry, null or not, so position i in the list is position i in the key.
                foreach (CBlocks.cBlock block in listBlock)
                {
                    // SimulateVal.Val turns the key part into the value compared with the
                    // position.
                    if (block != null && count == SimulateVal.Val(key[level]))
                    {
                        // When this was the last key part the block is the result; otherwise the
                        // search goes on in its subBlocks with the next part. A position past the
                        // end of a list leaves the result null.
                        path += block.nome + "/";
                        // esiste un livello ulteriore..
                        if ((level + 1) == key.Length)
                            retBlock = block;
                        else if ((level + 1) < key.Length)
                            retBlock = findBlock(block.subBlocks, key, (level + 1), ref path);
                    }

                    // ritorna
                    if (retBlock != null)
                        break;
                    count++;
                }
            }

            return retBlock;
        }

        // trova una variabile identificata dal path...
        private CBlocks.varBlock findVar(List<CBlocks.cBlock> listBlock, string[] key)
        {
            string path = "";
            return findVar(listBlock, key, ref path);
        }

        // trova una variabile identificata dal path...
        private CBlocks.varBlock findVar(List<CBlocks.cBlock> listBlock, string[] key, ref string path)
        {
            // The key without its last part names the block, and the last part is the variable's
            // position in that block's subVars: for VB_0_1 the block key is VB_0 (top block 0) and
            // the position is 1.
            CBlocks.varBlock retVar = null;
            CBlocks.cBlock cnt = null;

            string[] str = new string[key.Length - 1];

            for (int i = 0; i < key.Length - 1; i++)
                str[i] = key[i];

            // chiave definiata e livello minore del max consentito.
            // e nome var non definita.
            if (!String.IsNullOrEmpty(key[key.Length - 1]))
            {
                // trovo il contenitore dove è la variabile
                cnt = findBlock(listBlock, str, 1, ref path);

                // se il contenitore esiste
                if (cnt != null)
                {
                    int count = 0;
                    // se le subvariabili non sono nulle
                    if (cnt.subVars != null)
                    {
                        // ciclo le variabili
                        foreach (CBlocks.varBlock var in cnt.subVars)
                        {
                            // se una variabile esiste con uno score di matching di 1 e si riferisce a questa lunghezza
                            if (var != null && count == SimulateVal.Val(key[key.Length - 1]))
                            {
                                // The first entry at that position wins; an empty last part, a
                                // missing block or a position past the end all return null.
                                retVar = var;
                                break;
                            }
                            count++;
                        }
                    }
                }

            }

            return retVar;
        }

        // trova una lista di variabili con nome uguale a quelli specificato
        private List<CBlocks.varBlock> findVarList(List<CBlocks.cBlock> listBlock, string varname)
        {
            // sub function
            List<CBlocks.varBlock> retVarList = new List<CBlocks.varBlock>();
            // Collects every varBlock named varname in the given blocks and all their sub-blocks,
            // through the per-block overload.
            List<CBlocks.varBlock> tmpVarList = new List<CBlocks.varBlock>();

            // ciclo i blocchi
            foreach (CBlocks.cBlock block in listBlock)
            {
                // se il contenitore esiste
                if (block != null)
                {
                    tmpVarList = findVarList(block, varname);
                    // se le subvariabili non sono nulle
                    if (tmpVarList != null && tmpVarList.Count > 0)
                    {
                        foreach (CBlocks.varBlock var in tmpVarList)
                        {
                            // se una variabile esiste con uno score di matching di 1 e si riferisce a questa lunghezza
                            if (var != null)
                            {
                                retVarList.Add(var);
                            }
                        }
                    }
                }

            }

            return retVarList;
        }

        private List<CBlocks.varBlock> findVarList(CBlocks.cBlock Block, string varname, bool onlyThis = false)
        {
            // Matches in the block's own subVars come first, then, unless onlyThis is set, matches
            // from all its sub-blocks at any depth. A null block gives an empty list, and null
            // subVars or subBlocks on the block are replaced by empty lists, so the call can
            // change the block passed in.
            List<CBlocks.varBlock> retVarList = new List<CBlocks.varBlock>();
            List<CBlocks.varBlock> tmpVarList = new List<CBlocks.varBlock>();

            if (Block == null)
                Block = new CBlocks.cBlock("", 0);

            if (Block.subVars == null)
                Block.subVars = new List<CBlocks.varBlock>();

            // ciclo i blocchi
            foreach (CBlocks.varBlock block in Block.subVars)
            {
                // se il contenitore esiste
                if (block != null && block.psvarName == varname)
                {
                    retVarList.Add(block);
                }
            }

            // ciclo i blocchi
            if (!onlyThis)
            {

                if (Block.subBlocks == null)
                    Block.subBlocks = new List<CBlocks.cBlock>();

                tmpVarList = findVarList(Block.subBlocks, varname);
                // se le subvariabili non sono nulle
                if (tmpVarList != null)
                {
                    foreach (CBlocks.varBlock var in tmpVarList)
                    {
                        // se una variabile esiste con uno score di matching di 1 e si riferisce a questa lunghezza
                        if (var != null)
                        {
                            retVarList.Add(var);
                        }
                    }
                }
            }

            return retVarList;
        }
        #endregion


        /// <summary>
        /// Salva i valori mdificato e esce.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOk_Click(object sender, EventArgs e)
        {
            // Sorting runs before the duplicate check, and btAnnulla_Click sorts too, so
            // device.blocks is reordered whether the user saves or cancels.
            sort();
            string gnpsv = multipleOccurrenceinPageSinlgeVar();
            // A non-empty report keeps the form open with saveit unchanged; only an empty one
            // closes it as saved.
            if (gnpsv.Length > 0)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Variabilie_duplicata + "in:\r\n" + gnpsv, Configuratore.Properties.Resources.Impossibile_continuare, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                saveit = true;
                dontsaveit = false;
                this.Close();
            }
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            sort();
            saveit = false;
            dontsaveit = true;
            this.Close();
        }

        private string multipleOccurrenceinPageSinlgeVar()
        {
            // Builds the text report of repeated variables; an empty string means none were found.
            string retMult = string.Empty;
            try
            {
                if (device.blocks != null)
                {
                    foreach (CBlocks.cBlock block in device.blocks)
                    {
                        string mult = string.Empty;
                        // Only top-level blocks with tipo TAB1, TAB2 or TAB3 are checked. A page's
                        // own variables and those of its direct sub-blocks share one list, while
                        // deeper sub-blocks and other pages are never compared.
                        if (block != null && (block.tipo == (int)CBlocks.cBlock.tipoPage.TAB1 || block.tipo == (int)CBlocks.cBlock.tipoPage.TAB2 || block.tipo == (int)CBlocks.cBlock.tipoPage.TAB3))
                        {
                            List<string> allpsvar = new List<string>();
                            List<string> multpsvar = multipleOccurrenceinPageSingleVar(block, ref allpsvar);
                            if (multpsvar.Count > 0)
                                mult += "Main tab: " + string.Join(", ", multpsvar.ToArray()) + "\r\n";
                            // Example: page P with variables A, B and sub-block T holding B, C, B
                            // reports Page P, then Tab T: B, B, because both later Bs were already
                            // in the list.
                            foreach (CBlocks.cBlock subblk in block.subBlocks)
                            {
                                if (subblk != null)
                                {
                                    multpsvar = multipleOccurrenceinPageSingleVar(subblk, ref allpsvar);
                                    if (multpsvar.Count > 0)
                                        mult += "Tab " + subblk.nome + ": " + string.Join(", ", multpsvar.ToArray()) + "\r\n";
                                }
                            }
                        }
                        if (mult.Length > 0)
                            retMult += "Page " + block.nome + ":\r\n" + mult + "\r\n";
                    }
                }
            }
            catch { }
            // An exception ends the scan and returns what was gathered so far, possibly empty, and
            // btOk_Click treats an empty string as no duplicates.
            return retMult;
        }

        private static List<string> multipleOccurrenceinPageSingleVar(CBlocks.cBlock blk, ref List<string> used)
        {
            // The first occurrence of a name goes into used; each later one, in this block or in a
            // block checked later with the same list, is returned, so three copies report the name
            // twice.
            List<string> retMult = new List<string>();
            try
            {
                if (blk.subVars != null)
                {
                    foreach (CBlocks.varBlock vbl in blk.subVars)
                    {
                        if (used.Contains(vbl.psvarName))
                            retMult.Add(vbl.psvarName);
                        else
                            used.Add(vbl.psvarName);
                    }
                }
            }
            catch { }
            return retMult;
        }

        #region tabelle

        // mostra gruppi e variabili come list.
        private void showAllsubVars(List<CBlocks.cBlock> listBlock, string path)
        {
            // A block's rows get the incoming path plus its name and a slash, e.g. //Main/ for top
            // block Main with path //.
            foreach (CBlocks.cBlock block in listBlock)
            {
                showAllsubVars(block, path + block.nome + "/");
            }
        }

        private void showAllsubVars(CBlocks.cBlock blk, string path)
        {
            // This overload does not add blk's own name: the caller's path must already end with
            // it, as the one built by findBlock does. Sub-block rows come before the block's own
            // variables.
            showAllsubVars(blk.subBlocks, path);
            showAllsubVars(blk.subVars, path);
        }

        private void showAllsubVars(List<CBlocks.varBlock> listVbl, string path)
        {
            foreach (CBlocks.varBlock vb in listVbl)
            {
                showAllsubVars(vb, path);
            }
        }

        private void showAllsubVars(CBlocks.varBlock vbl, string path)
        {
            // Each variable becomes one row whose Tag is the varBlock itself;
            // listView1_SelectedIndexChanged and btOKSub_Click cast the Tag back to edit it.
            ListViewItem lvitem = new ListViewItem();
            lvitem.Text = vbl.psvarName;
            lvitem.Tag = vbl;
            //Settaggio dell'item che sarà visualizzato nel listview
            lvitem.SubItems.Add(path);
            lvitem.SubItems.Add(CBlocks.varBlock.FunzioneVarToString(vbl.funzione));
            lvitem.SubItems.Add(vbl.ordine.ToString());
            // The descriptive columns need the variable in arrv; a name not found there leaves the
            // row with only name, path, function and order.
            CManager.Variabile v = arrv.retExistVarName(vbl.psvarName);

            if (v != null)
            {
                lvitem.SubItems.Add(v.sDescrizione);
                lvitem.SubItems.Add(v.sDescrizioneBis);
                lvitem.SubItems.Add(vbl.tagvis);
                lvitem.SubItems.Add(v.GetNomeTipo());
                lvitem.SubItems.Add(v.getMorsetto().ToString());
                lvitem.SubItems.Add(CMappatore.areaToString(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox)));
                lvitem.SubItems.Add(v.lMBAddr.ToString());
            }
            listView1.Items.Add(lvitem);
        }

        #endregion
        #region selezione nodi
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            showVarNode(treeView1.SelectedNode);
            // Remembers the last tree node shown, because picking a list row clears the tree
            // selection and btOKSub_Click still needs a node to redisplay.
            currentTVorBl = treeView1.SelectedNode;
        }

        /// <summary>
        /// Kept across selections and read only by btOKSub_Click; null until a node has been
        /// selected.
        /// </summary>
        private TreeNode currentTVorBl;
        private void showVarNode(TreeNode tnselected)
        {
            // inizio aggiornamento contenuto visivo
            listView1.BeginUpdate();
            // The list and option panel stay hidden while rebuilding and are shown again only for
            // what was found; a null node returns before the list is cleared.
            listView1.Visible = false;
            splitContainer2.Panel2.Visible = false;

            pnlctrl.AutoScroll = true;
            if (tnselected == null)
                return;

            listView1.Items.Clear();
            string path = "";
            CBlocks.cBlock currVBl = null;
            CBlocks.varBlock currVVl = null;

            nodeType tipo = getNodeType(tnselected.Name);
            // The root lists every page with path //.
            if (tnselected.Level == 0)
            {
                showAllsubVars(device.blocks, "//");
            }
            else
            {
                // full block variable
                if (tipo == nodeType.BLOCCHI)
                {
                    // A Gruppi node lists its parent block's sub-groups; currVBl is reset so no
                    // option panel is shown.
                    currVBl = findBlock(device.blocks, tnselected.Parent.Name.Split('_'), 1, ref path);
                    showAllsubVars(currVBl.subBlocks, path);
                    currVBl = null;
                }
                // single block
                else if (tipo == nodeType.BLOCCO)
                {
                    // A block node lists its sub-groups and variables and keeps currVBl, so the
                    // block's display options are shown below the list.
                    currVBl = findBlock(device.blocks, tnselected.Name.Split('_'), 1, ref path);
                    showAllsubVars(currVBl, path);
                }
                // single variable
                else if (tipo == nodeType.VARIABILE)
                {
                    // Only currVVl is kept for a variable; currVBl is cleared so the panel shows
                    // the variable's options, not a block's.
                    currVBl = findBlock(device.blocks, tnselected.Parent.Parent.Name.Split('_'), 1, ref path);
                    currVVl = findVar(device.blocks, tnselected.Name.Split('_'));
                    showAllsubVars(currVVl, path);
                    currVBl = null;
                }
                // block variable
                else if (tipo == nodeType.VARIABILI)
                {
                    // A Variabili node lists its block's content but shows no option panel.
                    currVBl = findBlock(device.blocks, tnselected.Parent.Name.Split('_'), 1, ref path);
                    showAllsubVars(currVBl, path);
                    currVBl = null;
                }
                // block || variablr
                listView1.Visible = true;
                if (currVBl != null)
                {
                    // pnlctrl is filled from the parameters PRITAZO.getParamVIS gives for the block or
                    // variable; btOKSub_Click reads the same panel back through
                    // VisPar.saveParPanel.
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref currVBl), pnlctrl, device, null, true, 5, 20, 125, false, true, null, null);
                    splitContainer2.Panel2.Visible = true;
                }                    
                else if (currVVl != null)
                {
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref currVVl), pnlctrl, device, null, true, 4, 20, 125, false, true, null, null);
                    splitContainer2.Panel2.Visible = true;
                }
            }

            listView1.Visible = true;
            // formattazione...
            if (listView1.Items.Count > 0)
                for (int i = 0; i < listView1.Columns.Count; i++)
                    listView1.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);

            listView1.EndUpdate();
        }

        #endregion

        #region Salva parametri

        private void btOKSub_Click(object sender, EventArgs e)
        {
            // nascondo bontoniera
            panel1.Visible = false;

            // controllo la selezione variabile
            if (treeView1.SelectedNode != null || listView1.SelectedItems.Count >= 1)
            {
                // nllo se non selezionato
                if (treeView1.SelectedNode != null)
                {
                    // The node name is saved before refreshing because the refresh replaces the
                    // nodes; selNodeFromName then finds the new node with the same name, which is
                    // the same item since no position changed.
                    string varnode = treeView1.SelectedNode.Name;

                    CBlocks.cBlock currVBl = null;
                    CBlocks.varBlock currVVl = null;

                    nodeType tipo = getNodeType(treeView1.SelectedNode.Name);
                    // Values in pnlctrl are read against the same parameter set getParamVIS gave
                    // showParPanel and written back into the block with setParamVIS.
                    if (tipo == nodeType.BLOCCO)
                    {
                        // trova il gruppo
                        currVBl = findBlock(device.blocks, treeView1.SelectedNode.Name.Split('_'));

                        // se trovato salva
                        if (currVBl != null)
                        {
                            // Afterwards a top-level block rebuilds the whole tree, while a nested
                            // one refills its Gruppi node from the grandparent block, so a renamed
                            // group shows its new nome.
                            PRITAZO.setParamVIS(ref currVBl, VisPar.saveParPanel(PRITAZO.getParamVIS(ref currVBl), pnlctrl, device, false));
                        }

                        // refresh list solo del nodo corrente.
                        if (treeView1.SelectedNode.Level == 1)
                            refresh();
                        else
                        {
                            // trova il livello del gruppo
                            CBlocks.cBlock refGroup = findBlock(device.blocks, treeView1.SelectedNode.Parent.Parent.Name.Split('_'));

                            // refresh
                            if (refGroup != null)
                                refresh(refGroup.subBlocks, treeView1.SelectedNode.Parent);
                        }

                    }
                    else if (tipo == nodeType.VARIABILE)
                    {
                        // trova la variabile
                        currVVl = findVar(device.blocks, treeView1.SelectedNode.Name.Split('_'));
                        // The saved variable is found again by its node name; its Variabili node
                        // is then refilled from the owning block so the node text follows.
                        if (currVVl != null)
                        {
                            PRITAZO.setParamVIS(ref currVVl, VisPar.saveParPanel(PRITAZO.getParamVIS(ref currVVl), pnlctrl, device, false));
                        }
                        // trova il contenitore della variabile
                        CBlocks.cBlock refGroup = findBlock(device.blocks, treeView1.SelectedNode.Parent.Parent.Name.Split('_'));

                        // refresh
                        if (refGroup != null)
                            refresh(refGroup.subVars, treeView1.SelectedNode.Parent);
                    }
                    // ripristina seleziona nodo corrente
                    if (tipo == nodeType.VARIABILE || tipo == nodeType.BLOCCO)
                        selNodeFromName(varnode);
                    
                }
                // seleziono list di nodi
                else if (listView1.SelectedItems.Count == 1)
                {
                    // Reached when the tree has no selection, which listView1_SelectedIndexChanged
                    // ensures when a row is picked; the varBlock in the row's Tag is edited
                    // directly.
                    ListViewItem lvi = listView1.SelectedItems[0];

                    // nodo selezionato di valore corretto
                    if (lvi.Tag != null)
                    {
                        CBlocks.varBlock currVVl = (CBlocks.varBlock)lvi.Tag;

                        // After saving, the list is rebuilt for the last tree node shown, or the
                        // whole tree when there is none.
                        PRITAZO.setParamVIS(ref currVVl, VisPar.saveParPanel(PRITAZO.getParamVIS(ref currVVl), pnlctrl, device, false));

                        // refresh
                        if (currentTVorBl != null)
                            showVarNode(currentTVorBl);
                        else
                            refresh();

                    }

                }

            }
        }

        private void selNodeFromName(string selNodeName)
        {
            // Searches all levels and selects the first node with that name; the naming scheme of
            // refresh gives every node a distinct name.
            TreeNode[] TN = treeView1.Nodes.Find(selNodeName, true);
            // seleziono nodo visto...
            if (TN != null && TN.Length > 0)
            {
                treeView1.SelectedNode = TN[0];
            }
        }

        #endregion

        #region sort column
        // sort list var
        private void sort()
        {
            // Sorts the top-level pages, then calls sort on each page for its own content.
            device.blocks.Sort();
            foreach (CBlocks.cBlock block in device.blocks)
            {
                block.sort();
            }
        }
        #endregion
        #region resize
        // resize form
        private void resize()
        {
            // Lays out the nested split containers from the client size: splitContainer3 fills the
            // form, splitContainer1 takes all of it but the bottom button strip, and
            // splitContainer2 fills the right panel.
            splitContainer3.Left = 0;
            splitContainer3.Top = 0;
            splitContainer3.Width = ClientSize.Width;
            splitContainer3.Height = ClientSize.Height;

            splitContainer1.Left = 0;
            splitContainer1.Top = 0;
            splitContainer1.Width = splitContainer3.Width;
            // With a client height of 700 and an 80-pixel button strip, splitContainer1 and
            // splitContainer2 get 620 pixels.
            splitContainer1.Height = ClientSize.Height - splitContainer3.Panel2.Height;


            // btOk is centred: a width of 1000 and a 100-pixel button give Left 450.
            btOk.Left = splitContainer3.Width / 2 - btOk.Width / 2;
            btAnnulla.Left = 15;


            treeView1.Top = 0;
            treeView1.Left = 0;
            treeView1.Width = splitContainer1.Panel1.Width;
            treeView1.Height = splitContainer1.Height;

            splitContainer2.Top = 0;
            splitContainer2.Left = 0;
            splitContainer2.Width = splitContainer1.Panel2.Width;
            splitContainer2.Height = ClientSize.Height - splitContainer3.Panel2.Height;

            listView1.Top = 0;
            listView1.Left = 0;
            listView1.Width = splitContainer2.Width - 5;
            listView1.Height = splitContainer2.Panel1.Height;

            pnlctrl.Top = 0;
            pnlctrl.Left = 0;
            pnlctrl.Width = splitContainer2.Width;
            // pnlctrl leaves room for btOKSub plus 25 pixels: with Panel2 300 high and a 40-pixel
            // button, pnlctrl is 235 high and the button's Top is 245.
            pnlctrl.Height = splitContainer2.Panel2.Height - btOKSub.Height - 25;

            btOKSub.Top = pnlctrl.Height + 10;
            btOKSub.Left = pnlctrl.Width / 2 - btOKSub.Width / 2;
        }

        /// <summary>
        /// Every splitter and size event calls resize; it sets bounds only from the current sizes,
        /// so a repeated call assigns the same values.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            resize();
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            resize();
        }

        private void splitContainer3_SplitterMoved(object sender, SplitterEventArgs e)
        {
            resize();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // Clearing the tree selection sends btOKSub_Click to its list-row branch, so options
            // edited now are saved into this row's varBlock.
            treeView1.SelectedNode = null;
            // operazioni sulla list dei elementi in funzione del nodo selezionato
            if (listView1.SelectedItems.Count == 1)
            {
                ListViewItem lvi = listView1.SelectedItems[0];
                // aggiorna pannello opzioni se il tag è definito
                if (lvi.Tag != null)
                {
                    //mostra settings;
                    CBlocks.varBlock currVVl = (CBlocks.varBlock)lvi.Tag;
                    // The panel is filled from the row's varBlock, the same object btOKSub_Click
                    // writes back.
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref currVVl), pnlctrl, device, null, true, 4, 20, 125, false, true, null, null);
                    splitContainer2.Panel2.Visible = true;
                }

            }
        }

        private void treeView1_Leave(object sender, EventArgs e)
        {
        }

        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer2_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer2_Panel1_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer2_Panel2_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer3_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer3_Panel1_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void splitContainer3_Panel2_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        private void frmGruppi_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }
        #endregion

        // column sorter / click
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is 
            // being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                    lvwColumnSorter.Order = SortOrder.Descending;
                else
                    lvwColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                // A newly clicked column always starts ascending; clicking the current column
                // again reverses the order.
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listView1.Sort();
        }
    }
}
