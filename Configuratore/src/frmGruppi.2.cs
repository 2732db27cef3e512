/*
 * Lets the user arrange a device's groups (cBlock) and their variables (varBlock) as a tree, and
 * edit their display parameters. treeView1 mirrors device.blocks. refresh builds nodes whose names
 * hold a type prefix and the position path, and findBlock and findVar turn a node name back into
 * the object. After any insert, delete or sort, the touched subtree must therefore be rebuilt
 * before its names are used again. A right-click fills panel1 with buttons whose handlers read
 * treeView1.SelectedNode, change device.blocks in place and refresh. Selecting a node or a
 * listView1 row lists variables through showAllsubVars and shows the VisPar parameter panel, which
 * btOKSub_Click writes back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CManager;
using CSV;
using System.IO;
using CMappatore;
using CBlocks;
using VeConvert;

namespace Configuratore
    {
    public partial class frmGruppi : Form
        {
        /// <summary>
        /// Must be assigned before the form loads, because frmGruppi_Load reads its arrVar,
        /// nTipoDevice and blocks. Every add, delete and sort in this form changes device.blocks
        /// directly.
        /// </summary>
        public Device device;
        /// <summary>
        /// Each kind maps to a node-name prefix through strNode: "B" for a group, "KB" for a Gruppi
        /// container (and the root), "KV" for a Variabili container and "V" for a variable.
        /// getNodeType reads the prefix back.
        /// </summary>
        private enum nodeType
            {
            BLOCCO,
            BLOCCHI,
            VARIABILE,
            VARIABILI
            };

        /// <summary>
        /// Height and width of each popup button in panel1. Halved, they are also passed to
        /// VisPar.showParPanel.
        /// </summary>
        const int btnH = 40;
        const int btnW = 250;
        /// <summary>
        /// Prefix put before every popup button's text.
        /// </summary>
        const String blank = "   ";
        /// <summary>
        /// Set as a pair when the form closes: OK gives saveit true and dontsaveit false, Annulla
        /// gives the reverse. Both stay false if the form is closed another way.
        /// </summary>
        public Boolean saveit;
        public Boolean dontsaveit;
        /// <summary>
        /// Assigned to listView1.ListViewItemSorter at load. Its colInt list receives the indexes
        /// of the Ordine, Morsetto and Modbus address columns.
        /// </summary>
        ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Built at load from device.arrVar.genAllVar. The hardware and virtual group generators
        /// filter it, addVar offers its variables in the picker, and showAllsubVars looks up
        /// variable details in it by name.
        /// </summary>
        CListVar arrv = null;
        /// <summary>
        /// Last node reached through AfterSelect. btOKSub_Click uses it to rebuild the list after
        /// saving from a list row, because selecting a row clears the tree selection.
        /// </summary>
        TreeNode currentTVorBl = null;

        public frmGruppi ()
            {
            InitializeComponent ();
            }

        /// <summary>
        /// A right-click on a node builds a context menu as a column of buttons in panel1. Which
        /// buttons appear depends on the node kind and on the owning block's tipo. A left-click or
        /// a click on empty space hides the menu.
        /// </summary>
        private void treeView1_MouseUp ( object sender, MouseEventArgs e )
            {
            try
                {
                this.panel1.Controls.Clear ();
                Button btnTmp;

                nodeType ndt;
                cBlock bl = null;

                TreeNode tn;

                // List rows are deselected before the tree selection is set. The list's
                // SelectedIndexChanged handler clears treeView1.SelectedNode, so doing this
                // afterwards would undo the selection made on the next line.
                if (this.listView1.SelectedIndices.Count > 0)
                    {
                    for (int i = this.listView1.SelectedIndices.Count - 1; i >= 0; i--)
                        {
                        this.listView1.Items [this.listView1.SelectedIndices [i]].Selected = false;
                        }
                    }
                // The node under the pointer becomes the selection because every menu handler
                // works on treeView1.SelectedNode, not on the button's Tag.
                this.treeView1.SelectedNode = this.treeView1.GetNodeAt ( e.X , e.Y );
                tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    ndt = getNodeType ( tn.Name );

                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                        // Group-adding buttons are offered for a group node and for a Gruppi
                        // container. For a container, the owning block is the container's parent
                        // node. The root container has no parent, so bl stays null there.
                        if (ndt == nodeType.BLOCCO || ndt == nodeType.BLOCCHI)
                            {
                            Boolean addGroups = true;

                            if (ndt == nodeType.BLOCCHI)
                                {
                                if (tn.Parent != null)
                                    {
                                    bl = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) );
                                    }
                                }
                            else
                                {
                                bl = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) );
                                }

                            if (bl != null)
                                {
                                // For an owner with tipo 10, 11 or 12, no group-adding buttons are
                                // shown, but the other buttons still are. For tipo 20, the handler
                                // returns before the panel is sized or shown.
                                if (bl.tipo == 10 || bl.tipo == 11 || bl.tipo == 12)
                                    {
                                    addGroups = false;
                                    }
                                else if (bl.tipo == 20)
                                    {
                                    return;
                                    }
                                }

                            if (addGroups)
                                {
                                // popup menu

                                btnTmp = new Button ();
                                btnTmp.Text = blank + Properties.Resources.Aggiungi_gruppo; //"&Aggiungi gruppo";
                                btnTmp.FlatStyle = FlatStyle.Flat;
                                btnTmp.Tag = tn.Name;
                                btnTmp.Click += addGrp;
                                this.panel1.Controls.Add ( btnTmp );
                                btnTmp.ImageList = this.treeView1.ImageList;
                                btnTmp.ImageIndex = 0;
                                btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                                btnTmp.Width = btnW;
                                btnTmp.Height = btnH;
                                // Each button is placed below the ones already in the panel. The
                                // first gets Top 0, the second 40, the third 80, following
                                // Controls.Count.
                                btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);

                                // With no owning block, which means the root container, the choice
                                // is a plain new group or an automatically generated "Gen. Var"
                                // page. Under a block, the choice is a plain group, generated
                                // hardware groups or generated virtual-variable groups.
                                if (bl == null)
                                    {
                                    btnTmp = new Button ();
                                    btnTmp.Text = blank + Properties.Resources.Crea_pagina_automatica;
                                    btnTmp.FlatStyle = FlatStyle.Flat;
                                    btnTmp.Tag = tn.Name;
                                    btnTmp.Click += addGrpDefault;
                                    this.panel1.Controls.Add ( btnTmp );
                                    btnTmp.ImageList = this.treeView1.ImageList;
                                    btnTmp.ImageIndex = 0;
                                    btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                                    btnTmp.Width = btnW;
                                    btnTmp.Height = btnH;
                                    btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);
                                    }
                                else
                                    {
                                    btnTmp = new Button ();
                                    btnTmp.Text = blank + Properties.Resources.Aggingi_gruppi_IO_hardwired_de; //"&Aggiungi gruppi delle I/O di default";
                                    btnTmp.FlatStyle = FlatStyle.Flat;
                                    btnTmp.Tag = tn.Name;
                                    btnTmp.Click += addGrpHW;
                                    this.panel1.Controls.Add ( btnTmp );
                                    btnTmp.ImageList = this.treeView1.ImageList;
                                    btnTmp.ImageIndex = 0;
                                    btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                                    btnTmp.Width = btnW;
                                    btnTmp.Height = btnH;
                                    btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);

                                    btnTmp = new Button ();
                                    btnTmp.Text = blank + Properties.Resources.Aggiungi_varibili_virtuali;
                                    btnTmp.FlatStyle = FlatStyle.Flat;
                                    btnTmp.Tag = tn.Name;
                                    btnTmp.Click += addGrpVirtual;
                                    this.panel1.Controls.Add ( btnTmp );
                                    btnTmp.ImageList = this.treeView1.ImageList;
                                    btnTmp.ImageIndex = 0;
                                    btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                                    btnTmp.Width = btnW;
                                    btnTmp.Height = btnH;
                                    btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);
                                    }
                                }
                            }

                        // Variables can be added from a group node or from its Variabili
                        // container. For a container, the owning block is its parent. The button
                        // text depends on tipo: 11 gives the column wording, 12 the row wording,
                        // and anything else the plain variable wording.
                        if (ndt == nodeType.BLOCCO || ndt == nodeType.VARIABILI)
                            {
                            if (ndt == nodeType.VARIABILI)
                                {
                                if (tn.Parent != null)
                                    {
                                    bl = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) );
                                    }
                                }
                            else
                                {
                                bl = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) );
                                }

                            if (bl != null && bl.tipo == 20)
                                {
                                return;
                                }

                            btnTmp = new Button ();
                            // Without a resolved block, no add-variable, reorder or delete button
                            // is built, and the panel is not shown.
                            if (bl == null)
                                {
                                return;
                                }
                            else if (bl.tipo == 11)
                                {
                                btnTmp.Text = blank + Properties.Resources.Aggiungi_colonna;
                                }
                            else if (bl.tipo == 12)
                                {
                                btnTmp.Text = blank + Properties.Resources.Aggiungi_Riga;
                                }
                            else
                                {
                                btnTmp.Text = blank + Properties.Resources.Aggiungi_variabile;
                                }
                            btnTmp.FlatStyle = FlatStyle.Flat;
                            btnTmp.Tag = tn.Name;
                            btnTmp.Click += addVar;
                            this.panel1.Controls.Add ( btnTmp );
                            btnTmp.ImageList = this.treeView1.ImageList;
                            btnTmp.ImageIndex = 1;
                            btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                            btnTmp.Width = btnW;
                            btnTmp.Height = btnH;
                            btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);
                            }

                        // popup menu

                        if ( ndt != nodeType.VARIABILE)
                            {
                            // Reordering is offered for every node kind except a single variable.
                            btnTmp = new Button ();
                            btnTmp.Text = blank + Properties.Resources.Riordina; //"&Riordina";
                            btnTmp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                            btnTmp.Tag = tn.Name;
                            btnTmp.Click += riordina;
                            this.panel1.Controls.Add ( btnTmp );
                            btnTmp.Width = btnW;
                            btnTmp.Height = btnH;
                            btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);
                            }

                        // The delete button's text gets a suffix matching the node kind. Its
                        // handler forwards to treeView1_KeyDown as a Delete key press.
                        btnTmp = new Button ();
                        btnTmp.Text = blank + Properties.Resources.Elimina; //"&Elimina";
                        if (ndt == nodeType.BLOCCO)
                            {
                            btnTmp.Text += Properties.Resources.Gruppo;
                            }
                        else if (ndt == nodeType.VARIABILE)
                            {
                            btnTmp.Text += Properties.Resources.Variabile;
                            }
                        if (ndt == nodeType.BLOCCHI)
                            {
                            btnTmp.Text += Properties.Resources.Gruppi;
                            }
                        else if (ndt == nodeType.VARIABILI)
                            {
                            btnTmp.Text += Properties.Resources.Variabili;
                            }
                        btnTmp.FlatStyle = FlatStyle.Flat;
                        btnTmp.Tag = tn.Name;
                        btnTmp.Click += elimina;
                        this.panel1.Controls.Add ( btnTmp );
                        btnTmp.Width = btnW;
                        btnTmp.Height = btnH;
                        btnTmp.Top = btnH * (this.panel1.Controls.Count - 1);

                        // The panel opens at the left edge, at the click's vertical position, with
                        // a height of btnH times the number of buttons.
                        this.panel1.Width = btnW;
                        this.panel1.Left = 0;
                        this.panel1.Top = e.Location.Y;
                        this.panel1.Height = btnH * this.panel1.Controls.Count;
                        this.panel1.Visible = true;

                        // If the menu would run past the bottom of the form, it is moved up.
                        // Example: form Height 600, click at Y 500 and 4 buttons (160 px) reach
                        // 660, so Top becomes 600 - 160 - 50 = 390.
                        if (this.panel1.Visible == true && (this.Height < (this.panel1.Top + this.panel1.Height)))
                            {
                            this.panel1.Top = this.Height - this.panel1.Height -50;
                            }
                        }
                    else
                        {
                        this.panel1.Visible = false;
                        }
                    }
                else
                    {
                    this.panel1.Visible = false;
                    }
                }
            catch (Exception eee)
                {
                this.panel1.Visible = false;
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , eee );
                }
            }

        /// <summary>
        /// Appends up to five generated groups named "AI", "DI", "DO", "AO" and "CNT" to listBlock.
        /// Each holds the HMI-visible variables of arrv that match one area or address filter, and
        /// a group is created only if at least one variable matches. A null listBlock adds nothing.
        /// A new group's index is listBlock.Count at the moment it is created, so the groups are
        /// numbered in the order they are appended.
        /// </summary>
        public void addHW(ref List<cBlock> listBlock, ref cBlock block,ref TreeNode tn)
            {
            if (listBlock != null)
                {
                cBlock cbTmp;

                // Only variables readable or writable from the HMI are candidates for any of the
                // groups below.
                List<Variabile> listCpy = arrv.FindAll ( delegate ( Variabile p ) { return (p.bReadableHMI || p.bWriteableHMI); } );

                // "AI" takes holding-register variables with addresses from 4000 to 4016, both
                // ends included.
                List<Variabile> listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.lMBAddr >= 4000 && p.lMBAddr <= 4016 && p.area () == AREA.HR; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "AI" , listBlock.Count );
                    // tipo rule, repeated for every generated group: a node at tree level 0 gives
                    // tipo 1. Otherwise an owner tipo from 1 to 3 gives 10, and an owner tipo of
                    // 20 gives 20. Example: generating under a block with tipo 2 gives tipo 10.
                    // Under tipo 5, tipo is left as the cBlock constructor set it. Past level 0,
                    // block must not be null, because its tipo is read.
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    // Each matching variable is added to the new group by its sTag.
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                // "DI" takes every variable in the IS area, whatever its address.
                listRO = listCpy.FindAll ( delegate ( Variabile p ) {return p.area () == AREA.IS; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "DI" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                List<Variabile> listRW;

                // "DO" takes coil-area variables with an address below 1024.
                listRW = listCpy.FindAll ( delegate ( Variabile p ) {return p.lMBAddr < 1024 && p.area () == AREA.CO; } );
                if (listRW.Count > 0)
                    {
                    cbTmp = new cBlock ( "DO" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRW)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }



                // "AO" takes variables of logic type AO with an address of at most 8. Unlike the
                // other filters, this one tests the logic type and not the area.
                listRW = listCpy.FindAll ( delegate ( Variabile p ) { return p.lMBAddr <= 8 && p.varTypeLogic == CVariabile.ECanTypeLog.AO; } );
                if (listRW.Count > 0)
                    {
                    cbTmp = new cBlock ( "AO" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRW)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                // "CNT" takes holding-register variables with addresses from 6032 to 6158. The
                // upper bound of 6159 is excluded.
                listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.lMBAddr >= 6032 && p.lMBAddr < 6159 && p.area () == AREA.HR; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "CNT" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }
                }
            }

        /// <summary>
        /// Like addHW, but for virtual variables. It appends groups named "BV", "FV", "LV" and
        /// "ED", one per logic type and only when that type has matches, using the same tipo rule
        /// and numbering.
        /// </summary>
        public void addVirtual(ref List<cBlock> listBlock, ref cBlock block, ref TreeNode tn)
            {
            if (listBlock != null)
                {
                cBlock cbTmp;

                // A candidate must pass the CMappatore classification check with result 1, report
                // isVirtual, and be readable or writable from the HMI.
                List<Variabile> listCpy = arrv.FindAll ( delegate ( Variabile p )
                {
                    return
                                CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD ( p.area () , p.lMBAddr ) == 1
                                &&
                                p.isVirtual () == true
                                &&
                                (p.bReadableHMI || p.bWriteableHMI);
                } );

                // The candidates are split by varTypeLogic. A variable of any other logic type
                // ends up in no group.
                List<Variabile> listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.varTypeLogic == CVariabile.ECanTypeLog.BV; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "BV" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.varTypeLogic == CVariabile.ECanTypeLog.FV; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "FV" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }
                listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.varTypeLogic == CVariabile.ECanTypeLog.LV; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "LV" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                listRO = listCpy.FindAll ( delegate ( Variabile p ) { return p.varTypeLogic == CVariabile.ECanTypeLog.ED; } );
                if (listRO.Count > 0)
                    {
                    cbTmp = new cBlock ( "ED" , listBlock.Count );
                    if (tn.Level == 0)
                        {
                        cbTmp.tipo = 1;
                        }
                    else
                        {
                        if (block.tipo > 0 && block.tipo < 4)
                            {
                            cbTmp.tipo = 10;
                            }
                        if (block.tipo == 20)
                            {
                            cbTmp.tipo = 20;
                            }
                        }
                    foreach (Variabile var in listRO)
                        {
                        cbTmp.subVars.Add ( new varBlock ( var.sTag , cbTmp.subVars.Count ) );
                        }

                    listBlock.Add ( cbTmp );
                    }

                }
            }

        /// <summary>
        /// Adds a new top-level group "Gen. Var" with tipo 1, then fills its sub-groups with the
        /// hardware groups and then the virtual groups. The menu offers this only on the root
        /// container.
        /// </summary>
        private void addGrpDefault ( object Sender , EventArgs e )
            {
            try
                {
                this.panel1.Visible = false;
                TreeNode tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    cBlock blkTmp = new cBlock ( "Gen. Var" , this.device.blocks.Count );
                    blkTmp.tipo = 1;
                    this.device.blocks.Add ( blkTmp );
                    // Sorting device.blocks before filling is harmless because blkTmp is still
                    // held by reference, and the generators then fill its subBlocks list.
                    this.device.blocks.Sort ();

                    List<cBlock> listBlock = null;
                    cBlock blockFound = blkTmp;
                    listBlock = blockFound.subBlocks;

                    // tn is the root node at level 0, so every generated sub-group gets tipo 1,
                    // even though it sits one level down.
                    this.addHW(ref listBlock, ref blockFound , ref tn );
                    this.addVirtual(ref listBlock, ref blockFound, ref tn );
                    // The whole top level is rebuilt under the root, because the sort may have
                    // moved blocks and changed their positional node names.
                    refresh ( this.device.blocks , tn );
                    }
                }
            catch (Exception ex)
                {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                }
            }

        /// <summary>
        /// Appends the generated virtual-variable groups to the chosen list, sorts it and rebuilds
        /// that part of the tree. The menu offers this only where a block was resolved. If no
        /// target list is found, the resulting exception is logged by the catch and the tree is
        /// left as it was.
        /// </summary>
        private void addGrpVirtual(Object Sender, EventArgs e)
            {
            try
                {
                this.panel1.Visible = false;
                TreeNode tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    List<cBlock> listBlock = null;

                    nodeType ndt = getNodeType ( tn.Name );
                    cBlock blockFound = null;
                    // Target list: at the root it is device.blocks. For a Gruppi container it is
                    // the sub-group list of the container's parent block, and for a group node it
                    // is that group's own sub-groups.
                    if (tn.Level == 0)
                                {
                                    listBlock = this.device.blocks;
                                }
                    else
                                {
                                if (ndt == nodeType.BLOCCHI)
                                    {
                                    blockFound = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) );
                                    }
                                else
                                    {
                                    blockFound = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) );
                                    }

                                if (blockFound != null)
                                    {
                                    listBlock = blockFound.subBlocks;
                                    }
                           }

                           addVirtual ( ref listBlock, ref blockFound , ref tn );

                        listBlock.Sort ();
                        // For a group node, the sub-groups live in tn.Nodes[0]. This relies on
                        // refresh always adding the Gruppi container before the Variabili
                        // container.
                        if (ndt == nodeType.BLOCCHI)
                            {
                                refresh ( listBlock , tn );
                            }
                            else
                            {
                                refresh ( listBlock , tn.Nodes [ 0 ] );
                            }
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Same flow as addGrpVirtual, but it appends the hardware I/O groups built by addHW.
        /// </summary>
        private void addGrpHW(Object Sender, EventArgs e)
            {
            try
                {
                this.panel1.Visible = false;
                TreeNode tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    List<cBlock> listBlock = null;

                    nodeType ndt = getNodeType ( tn.Name );
                    cBlock blockFound = null;
                    if (tn.Level == 0)
                                {
                                    listBlock = this.device.blocks;
                                }
                    else
                                {
                                if (ndt == nodeType.BLOCCHI)
                                    {
                                    blockFound = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) );
                                    }
                                else
                                    {
                                    blockFound = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) );
                                    }

                                if (blockFound != null)
                                    {
                                    listBlock = blockFound.subBlocks;
                                    }
                           }

                           // addHW reads the owner's tipo whenever tn is not the root, so
                           // blockFound must be resolved for nested nodes.
                           addHW ( ref listBlock, ref blockFound , ref tn );

                        listBlock.Sort ();
                        if (ndt == nodeType.BLOCCHI)
                            {
                                refresh ( listBlock , tn );
                            }
                            else
                            {
                                refresh ( listBlock , tn.Nodes [ 0 ] );
                            }
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Appends one empty group, with the localised new-group name, to the list chosen as in
        /// addGrpVirtual. It then sorts the list and rebuilds the matching container node.
        /// </summary>
        private void addGrp ( Object Sender , EventArgs e )
            {
            try
                {
                this.panel1.Visible = false;
                TreeNode tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    List<cBlock> listBlock = null;

                    nodeType ndt = getNodeType ( tn.Name );
                    cBlock blockFound = null;
                    if (tn.Level == 0)
                        {
                            listBlock = this.device.blocks;
                        }
                    else
                        {
                        if (ndt == nodeType.BLOCCHI)
                            {
                            blockFound = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) );
                            }
                        else
                            {
                            blockFound = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) );
                            }

                        if (blockFound != null)
                            {
                            listBlock = blockFound.subBlocks;
                            }
                        }

                    // If no list could be resolved, nothing is added and the tree is not touched.
                    if (listBlock != null)
                        {
                        cBlock bTmp = new cBlock ( Properties.Resources.NuovoGruppo , listBlock.Count );
                        if (tn.Level == 0)
                            {
                            bTmp.tipo = 1;
                            }
                        else
                            {
                            // Same tipo rule as the generators: 10 under an owner with tipo 1 to
                            // 3, 20 under an owner with tipo 20, and tipo 1 at the root.
                            if (blockFound.tipo > 0 && blockFound.tipo < 4)
                                {
                                bTmp.tipo = 10;
                                }
                            if (blockFound.tipo == 20)
                                {
                                bTmp.tipo = 20;
                                }
                            }
                        listBlock.Add ( bTmp );
                        listBlock.Sort ();
                        if (ndt == nodeType.BLOCCHI)
                            {
                            refresh ( listBlock , tn );
                            }
                        else
                            {
                            refresh ( listBlock , tn.Nodes [ 0 ] );
                            }
                        }
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Adds variables to the selected group, or to the group that owns the selected Variabili
        /// container. For tipo 11 and 12 the user types a name prefix. For other groups the user
        /// picks variables from a dialog.
        /// </summary>
        private void addVar ( Object Sender , EventArgs e )
            {
            try
                {
                this.panel1.Visible = false;
                TreeNode tn = this.treeView1.SelectedNode;

                if (tn != null)
                    {
                    cBlock blTmp;
                    nodeType ndt = getNodeType ( tn.Name );
                    String path = "";
                    // path receives the group's display path, such as "//Main/IO/". It is passed
                    // to the refresh that lists the variables again.
                    if (ndt == nodeType.VARIABILI)
                        {
                        blTmp = findBlock ( this.device.blocks , tn.Parent.Name.Split ( '_' ) , 1 , ref path );
                        }
                    else
                        {
                        blTmp = findBlock ( this.device.blocks , tn.Name.Split ( '_' ) , 1 , ref path );
                        }
                    // Tipo 11 and 12 groups take a single typed prefix, stored as a VARTABLE
                    // entry.
                    if (blTmp.tipo == 11 || blTmp.tipo == 12)
                        {
                            Boolean f = true;
                            String textPref = "";
                            // The prompt repeats until the prefix is not empty and not already
                            // present in this group. An empty answer cancels. If a duplicate is
                            // found and the user answers No to the retry question, the method
                            // returns without adding.
                            do
                            {

                                CManager.InputBox ( "Tabelle Compatte" , "Inserire il prefisso della variabile:" , ref textPref );

                                if (textPref == "")
                                    {
                                    MessageBox.Show ( Properties.Resources.Operazione_annullata );
                                    return;
                                    }

                            f = blTmp.subVars.Exists ( p => p.psvarName == textPref );
                            if (f)
                                {
                                f = (MessageBox.Show ( 
                                                        Properties.Resources.Variabilie_duplicata , 
                                                        Properties.Resources.Riprovare,
                                                        MessageBoxButtons.YesNo 
                                                    )
                                    == DialogResult.Yes
                                    );
                                if (!f)
                                    {
                                    return;
                                    }
                                }
                            } while (f);

                            blTmp.subVars.Add ( new varBlock ( textPref , blTmp.subVars.Count, varBlock.FunzioneVar.VARTABLE ) );
                            listView1.Items.Clear ();
                        // The variables of a group node live in tn.Nodes[1], the second child that
                        // refresh creates. From a Variabili container, tn itself is refreshed.
                        if (ndt == nodeType.VARIABILI)
                            {
                            refresh ( blTmp.subVars , tn , path );
                            }
                        else
                            {
                            refresh ( blTmp.subVars , tn.Nodes [ 1 ] , path );
                            }
                        }
                    else
                        {

                        // The picker gets the list from arrv.clone(), minus every name the group
                        // already holds, so the names already in the group are left out.
                        frmVars diag = new frmVars ();

                        diag.arrVar = this.arrv.clone ();

                        foreach (varBlock varor in blTmp.subVars)
                            {
                            diag.arrVar.Remove ( varor.psvarName );
                            }

                        // If nothing is left to offer, an information message is shown instead of
                        // the dialog.
                        if (diag.arrVar.Count > 0)
                            {
                            diag.ShowDialog ();

                            // Each name returned by the dialog is added only if this group does
                            // not already hold it. onlyThis limits the check to the group's own
                            // variables, not its sub-groups.
                            foreach (String X in diag.retString)
                                {
                                if (findVarList ( blTmp , X , true ).Count == 0)
                                    {
                                    blTmp.subVars.Add ( new varBlock ( X , blTmp.subVars.Count ) );
                                    }
                                }
                            blTmp.subVars.Sort ();
                            // The list is cleared first because refresh of a variable list appends
                            // rows for every variable it shows.
                            listView1.Items.Clear ();
                            if (ndt == nodeType.VARIABILI)
                                {
                                refresh ( blTmp.subVars , tn , path );
                                }
                            else
                                {
                                refresh ( blTmp.subVars , tn.Nodes [ 1 ] , path );
                                }
                            }
                        else
                            {
                            MessageBox.Show ( Properties.Resources.Non_ci_sono_variabili_ulterior , Properties.Resources.Inserimento_variabile , MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
                            }
                        diag.Dispose ();
                        }
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Builds arrv, sorts the top-level groups and sets up listView1's columns and sorter. It
        /// then builds the whole tree, lays out the controls and sizes the columns to their
        /// content.
        /// </summary>
        private void frmGruppi_Load ( object sender , EventArgs e )
            {
            this.arrv = this.device.arrVar.genAllVar ( this.device.nTipoDevice );
            if (this.device.blocks != null)
                {
                this.device.blocks.Sort ();
                }
            this.lvwColumnSorter = new ListViewColumnSorter ();
            this.panel1.Visible = false;
            this.listView1.View = View.Details;
            this.listView1.LabelEdit = false;
            this.listView1.AllowColumnReorder = true;
            this.listView1.CheckBoxes = false;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Items.Clear ();
            this.listView1.Columns.Clear ();
            this.listView1.Clear ();

            // Column order fixes the sub-item order written by showAllsubVars(varBlock). The
            // indexes 3, 8 and 10 given to colInt must stay on Ordine, Morsetto and the Modbus
            // address if columns are added or moved.
            this.listView1.Columns.Add ( Properties.Resources.Variabile , 50 );
            this.listView1.Columns.Add ( Properties.Resources.Path , 50 );
            this.listView1.Columns.Add ( Properties.Resources.Funzione , 50 );
            this.listView1.Columns.Add ( Properties.Resources.Ordine , 50 );
            this.lvwColumnSorter.colInt.Add ( 3 );
            this.listView1.Columns.Add ( Properties.Resources.Descrizione , 100 );
            this.listView1.Columns.Add ( Properties.Resources.Descrizione_2 , 100 );
            this.listView1.Columns.Add ( Properties.Resources.Visualizzazione , 100 );
            this.listView1.Columns.Add ( Properties.Resources.Tipo , 50 );
            this.listView1.Columns.Add ( Properties.Resources.Morsetto , 50 );
            this.lvwColumnSorter.colInt.Add ( 8 );
            this.listView1.Columns.Add ( Properties.Resources.Area_ModBus , 50 );
            this.listView1.Columns.Add ( Properties.Resources.Indirizzo_ModBus0 , 50 );
            this.lvwColumnSorter.colInt.Add ( 10 );
            this.listView1.ListViewItemSorter = this.lvwColumnSorter;

            // Both controls are held in BeginUpdate while refresh fills them, so repainting waits
            // until the matching EndUpdate calls.
            treeView1.BeginUpdate ();
            listView1.BeginUpdate ();

            this.refresh ();

            treeView1.EndUpdate ();
            listView1.EndUpdate ();

            this.resize ();
            // Columns are auto-sized only when there are rows to measure.
            if (this.listView1.Items.Count > 0)
                {
                for (int i = 0; i < this.listView1.Columns.Count; i++)
                    {
                    this.listView1.AutoResizeColumn ( i , ColumnHeaderAutoResizeStyle.ColumnContent );
                    }
                }
            }

        /// <summary>
        /// Rebuilds the whole tree from device.blocks under a single root named "KB". Setting the
        /// root as the selection raises AfterSelect, which lists every variable and hides the
        /// parameter panel, because the root has no editable parameters.
        /// </summary>
        private void refresh ()
            {
            this.treeView1.Visible = false;
            this.splitContainer2.Panel2.Visible = false;
            treeView1.Nodes.Clear ();

            treeView1.Nodes.Add ( strNode ( nodeType.BLOCCHI ) , Properties.Resources.Gruppi );

            refresh ( this.device.blocks , treeView1.Nodes [ strNode ( nodeType.BLOCCHI ) ] );

            this.treeView1.SelectedNode = this.treeView1.Nodes [ 0 ];
            this.treeView1.Visible = true;
            }

        /// <summary>
        /// Rebuilds the children of trNode from listBlock. Each group gets a node, plus two
        /// children: a Gruppi container, filled recursively, and a Variabili container. Names
        /// encode positions. Top-level group 0 is "B_0", with containers "KB_0" and "KVKB_0". Its
        /// sub-group 2 is "B_0_2", with "KB_0_2" and "KVKB_0_2". Variable 3 in that sub-group is
        /// "VB_0_2_3".
        /// </summary>
        void refresh ( List<cBlock> listBlock , TreeNode trNode )
            {
            try
                {
                int i = 0;
                if (listBlock == null)
                    {
                    listBlock = new List<cBlock> ();
                    }

                if (trNode != null)
                    {
                    trNode.Nodes.Clear ();
                    }

                TreeNode newNode;
                foreach (cBlock cbl in listBlock)
                    {
                    newNode = new TreeNode ();
                    // Under the root, group names start fresh as "B_" plus the index. Deeper down,
                    // the name extends the owning group's name, which is the container's parent.
                    if (trNode.Level == 0)
                        {
                        trNode.Nodes.Add ( strNode ( nodeType.BLOCCO ) + "_" + i , cbl.nome , 0 , 0 );
                        newNode = trNode.Nodes [ strNode ( nodeType.BLOCCO ) + "_" + i ];
                        }
                    else
                        {
                        trNode.Nodes.Add ( trNode.Parent.Name + "_" + i , cbl.nome , 0 , 0 );
                        newNode = trNode.Nodes [ trNode.Parent.Name + "_" + i ];
                        }
                    // Tag holds the group's index in its list. refresh(cBlock, TreeNode) uses it
                    // to rebuild the same container names.
                    newNode.Tag = i;

                    // The Gruppi container must be added before the Variabili container. Handlers
                    // reach them as Nodes[0] and Nodes[1].
                    newNode.Nodes.Add ( trNode.Name + "_" + i , Properties.Resources.Gruppi , 0 , 0 );
                    newNode.Nodes [ trNode.Name + "_" + i ].Tag = i;

                    refresh ( cbl.subBlocks , newNode.Nodes [ trNode.Name + "_" + i ] );

                    newNode.Nodes.Add ( strNode ( nodeType.VARIABILI ) + trNode.Name + "_" + i , Properties.Resources.Variabili , 1 , 1 );
                    newNode.Nodes [ strNode ( nodeType.VARIABILI ) + trNode.Name + "_" + i ].Tag = i;

                    // Filling each Variabili container also appends that group's variable rows to
                    // listView1, with path "/".
                    refresh ( cbl.subVars , newNode.Nodes [ strNode ( nodeType.VARIABILI ) + trNode.Name + "_" + i ] , "/" );
                    i++;
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Replaces the children of a Variabili container with one node per variable, named "V"
        /// plus the owning group's name, "_" and the index. It then appends rows for these
        /// variables to listView1 with the given path. It does not clear the list first.
        /// </summary>
        void refresh ( List<varBlock> listVar , TreeNode trNode , String path = "/" )
            {
            try
                {
                int i = 0;
                if (listVar == null)
                    {
                    listVar = new List<varBlock> ();
                    }

                trNode.Nodes.Clear ();
                foreach (varBlock varor in listVar)
                    {
                    // If the root is passed, the variable nodes go directly into treeView1.Nodes
                    // instead.
                    if (trNode.Level == 0)
                        {
                        treeView1.Nodes.Add ( strNode ( nodeType.VARIABILE ) + "_" + i , varor.psvarName , 1 , 1 );
                        }
                    else
                        {
                        trNode.Nodes.Add ( strNode ( nodeType.VARIABILE ) + trNode.Parent.Name + "_" + i , varor.psvarName , 1 , 1 );
                        }
                    i++;
                    }

                this.showAllsubVars ( listVar , path );
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Updates one variable node's text and appends that variable's row with path "//".
        /// </summary>
        void refresh ( varBlock listVar , TreeNode trNode )
            {
            trNode.Text = listVar.psvarName;
            this.showAllsubVars ( listVar , "//" );
            }

        /// <summary>
        /// Recreates a group node's two containers, with the names refresh(List&lt;cBlock&gt;,
        /// TreeNode) would give. For node "B_0_2", whose parent is "KB_0" and whose Tag is 2, these
        /// are "KB_0_2" and "KVKB_0_2". The containers are then filled from blk.
        /// </summary>
        void refresh ( cBlock blk , TreeNode trNode )
            {
            if (trNode != null && blk != null)
                {
                trNode.Nodes.Clear ();
                trNode.Nodes.Add(trNode.Parent.Name + "_" + trNode.Tag, Properties.Resources.Gruppi, 0, 0);
                }

            refresh ( blk.subBlocks , trNode.Nodes [ trNode.Parent.Name + "_" + trNode.Tag ] );

            trNode.Nodes.Add ( strNode ( nodeType.VARIABILI ) + trNode.Parent.Name + "_" + trNode.Tag , Properties.Resources.Variabili , 1 , 1 );

            refresh ( blk.subVars , trNode.Nodes [ strNode ( nodeType.VARIABILI ) + trNode.Parent.Name + "_" + trNode.Tag ] , "/" );
            }

        /// <summary>
        /// Reads the node kind from the name prefix. "V…" is a variable, "B…" a group, "KV…" a
        /// Variabili container, and anything else, including the root "KB", a Gruppi container. The
        /// name must not be empty, and an unmatched name must have at least two characters.
        /// </summary>
        static nodeType getNodeType ( String Name )
            {
            if (Name.Substring ( 0 , 1 ) == "V")
                {
                return nodeType.VARIABILE;
                }
            if (Name.Substring ( 0 , 1 ) == "B")
                {
                return nodeType.BLOCCO;
                }
            if (Name.Substring ( 0 , 2 ) == "KV")
                {
                return nodeType.VARIABILI;
                }

            return nodeType.BLOCCHI;
            }

        /// <summary>
        /// Inverse of getNodeType. BLOCCHI falls to the default, "KB".
        /// </summary>
        String strNode(nodeType nt)
            {
            switch (nt)
                {
                case nodeType.VARIABILE: return "V";
                case nodeType.VARIABILI: return "KV";
                case nodeType.BLOCCO: return "B";
                default: return "KB";
                }
            }

        /// <summary>
        /// Reuses the Delete-key handler so the menu and the keyboard share one deletion path and
        /// its confirmations.
        /// </summary>
        private void elimina ( object sender , EventArgs e )
            {

            this.treeView1_KeyDown ( null , new KeyEventArgs ( Keys.Delete ) );
            this.panel1.Visible = false;
            }

        /// <summary>
        /// Sorts whatever the selected node stands for, rebuilds that part of the tree, then lists
        /// it again through AfterSelect. A Variabili container sorts its group's variables. A group
        /// node sorts its sub-groups. The root sorts everything, and a nested Gruppi container
        /// sorts its owner's sub-groups.
        /// </summary>
        private void riordina ( object sender , EventArgs e )
            {

            if (this.treeView1.SelectedNode != null)
                {
                // variabili
                if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.VARIABILI)
                    {
                    cBlock block = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Name.Split ( '_' ) );
                    if (block != null)
                        {
                        block.subVars.Sort ();
                        }

                    this.refresh ( block.subVars , this.treeView1.SelectedNode , "/" );
                    }
                // gruppi
                else if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.BLOCCO)
                    {
                    cBlock block = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Name.Split ( '_' ) );
                    if (block != null)
                        {
                        block.sortSubBlocks ();
                        }
                    // The group node is rebuilt through refresh(cBlock, TreeNode), which recreates
                    // its container names from Tag.
                    this.refresh ( block , this.treeView1.SelectedNode );
                    }
                else if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.BLOCCHI)
                    {

                    if (this.treeView1.SelectedNode.Level == 0)
                        {
                        // At the root, sort() orders every group recursively, and the full rebuild
                        // gives every node a name matching its new position.
                        this.sort ();
                        this.refresh ();

                        }
                    else
                        {
                        cBlock block = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Name.Split ( '_' ) );
                        if (block != null)
                            {
                            block.subBlocks.Sort ();
                            }
                        this.refresh ( block.subBlocks , this.treeView1.SelectedNode );
                        }
                    }
                // Called by hand so the list and parameter panel match the rebuilt nodes.
                treeView1_AfterSelect ( null , new TreeViewEventArgs ( this.treeView1.SelectedNode ) );
                }
            this.panel1.Visible = false;
            }

        /// <summary>
        /// Delete or Backspace removes what the selected node stands for, after an OK/Cancel
        /// confirmation. That is one variable, one group, every variable of a group, every
        /// sub-group of a group, or every group of the device. Groups with tipo 20 cannot be
        /// deleted singly. After a removal the affected subtree is rebuilt, because positional
        /// names of later siblings change.
        /// </summary>
        private void treeView1_KeyDown ( object sender , KeyEventArgs e )
            {
            try
                {

                this.panel1.Visible = false;

                if ( this.listView1.SelectedIndices.Count > 0)
                    {
                        for (int i = this.listView1.SelectedIndices.Count - 1; i >= 0; i--)
                        {
                            this.listView1.Items [ this.listView1.SelectedIndices [ i ] ].Selected = false;
                        }
                    }

                varBlock var = null;
                cBlock bl = null, bl1 = null;
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                    {
                    if (this.treeView1.SelectedNode != null)
                        {
                        // variabili
                        if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.VARIABILE)
                            {
                            var = findVar ( this.device.blocks , this.treeView1.SelectedNode.Name.Split ( '_' ) );
                            // A variable node's parent is the Variabili container, and that
                            // container's parent is the group node that owns the variable.
                            bl = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Parent.Name.Split ( '_' ) );

                            if (var != null && bl != null)
                                {
                                if (MessageBox.Show ( Properties.Resources.Eliminare + var.psvarName + "' ?" , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                    {
                                    bl.subVars.Remove ( var );
                                    // The selection moves to the container before it is rebuilt,
                                    // so the removed variable's node is no longer selected.
                                    this.treeView1.SelectedNode = this.treeView1.SelectedNode.Parent;
                                    this.refresh ( bl.subVars , this.treeView1.SelectedNode , "/" );
                                    }
                                }
                            }
                        // gruppo
                        else if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.BLOCCO)
                            {
                            bl = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Name.Split ( '_' ) );
                            // Level 1 groups sit directly under the root and are removed from
                            // device.blocks. Deeper groups are removed from their owner, reached
                            // through the Gruppi container's parent.
                            if (this.treeView1.SelectedNode.Level != 1)
                                {
                                bl1 = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Parent.Name.Split ( '_' ) );
                                if (bl1 != null && bl != null)
                                    {
                                    if(bl.tipo== 20)
                                        return;

                                    if (MessageBox.Show ( Properties.Resources.Eliminare + bl.nome + "' ?" , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                        {
                                        bl1.subBlocks.Remove ( bl );
                                        this.treeView1.SelectedNode = this.treeView1.SelectedNode.Parent;
                                        this.refresh ( bl1.subBlocks , this.treeView1.SelectedNode );
                                        }
                                    }
                                }
                            else
                                {
                                if (bl != null)
                                    {
                                    if (bl.tipo == 20)
                                        return;

                                    if (MessageBox.Show ( Properties.Resources.Eliminare + bl.nome + "' ?" , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                        {
                                        // Removing a top-level group shifts the indexes of the
                                        // following groups, so the whole tree is rebuilt.
                                        this.device.blocks.Remove ( bl );
                                        this.refresh ();
                                        }
                                    }
                                }
                            }
                        else if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.VARIABILI)
                            {
                            bl = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Name.Split ( '_' ) );

                            // The group's variable list is emptied in place, not replaced.
                            if (bl != null && MessageBox.Show ( Properties.Resources.Eliminare_TUTTE_le_variabili_d + bl.nome + "' ?" , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                {
                                bl.subVars.Clear ();
                                this.refresh ( bl.subVars , this.treeView1.SelectedNode , "/" );
                                }
                            }
                        else if (getNodeType ( this.treeView1.SelectedNode.Name ) == nodeType.BLOCCHI)
                            {
                            if (this.treeView1.SelectedNode.Level != 0)
                                {
                                bl = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Name.Split ( '_' ) );

                                if (bl != null && MessageBox.Show ( Properties.Resources.Eliminare_TUTTI_i_sottoblocchi + bl.nome + "' ?" , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                    {
                                    bl.subBlocks.Clear ();
                                    this.refresh ( bl.subBlocks , this.treeView1.SelectedNode );
                                    }
                                }
                            else
                                {
                                // Clearing from the root empties device.blocks entirely before the
                                // rebuild.
                                if (MessageBox.Show ( Properties.Resources.Eliminare_TUTTI_i_blocchi_dell , Properties.Resources.Conferma_eliminazione , MessageBoxButtons.OKCancel ) == DialogResult.OK)
                                    {
                                    this.device.blocks.Clear ();
                                    this.refresh ();
                                    }
                                }
                            }
                        }
                    }
                }
            catch (Exception ex)
                {
                Logger.Log ( System.Reflection.MethodBase.GetCurrentMethod () , ex );
                }
            }

        /// <summary>
        /// Collects every group named nome at any depth, depth-first, with a parent ahead of its
        /// matches below it. A null list gives an empty result, and null entries are skipped.
        /// </summary>
        List<cBlock> findBlockList ( List<cBlock> listBlock , String nome )
            {
            List<cBlock> ret = new List<cBlock> ();
            List<cBlock> tmp = new List<cBlock> ();
            if (listBlock == null)
                {
                listBlock = new List<cBlock> ();
                }
            foreach (cBlock cbl in listBlock)
                {
                if (cbl != null)
                    {
                    if (cbl.nome == nome)
                        {
                        ret.Add ( cbl );
                        }
                    if (cbl.subBlocks != null)
                        {
                        tmp = findBlockList ( cbl.subBlocks , nome );
                        if (tmp != null && tmp.Count > 0)
                            {
                            foreach (cBlock cbx in tmp)
                                {
                                if (cbx != null)
                                    {
                                    ret.Add ( cbx );
                                    }
                                }
                            }
                        }
                    }
                }

            return ret;
            }

        /// <summary>
        /// Resolves a key without returning the display path.
        /// </summary>
        cBlock findBlock ( List<cBlock> listBlock , String [] key )
            {
            String path = "";
            return findBlock ( listBlock , key , 1 , ref path );
            }

        /// <summary>
        /// Walks a split node name, one segment per level. Segment 0 is the type prefix and is
        /// skipped, and each later segment is a position in the list one level deeper. Example:
        /// "B_0_2" splits to {"B","0","2"}. Level 1 takes group 0, level 2 takes its sub-group 2,
        /// and path becomes "//" plus both names, each followed by "/". An empty segment or a
        /// position out of range gives null.
        /// </summary>
        cBlock findBlock ( List<cBlock> listBlock , String [] key , int level , ref String path )
            {
            cBlock ret = null;
            if (listBlock == null)
                {
                listBlock = new List<cBlock> ();
                }
            int i = 0;
            if (level == 1)
                {
                // path is reset only on the first level. Recursive calls append to it.
                path = "//";
                }
            if (key != null && level < key.Length && !String.IsNullOrEmpty ( key [ level ] ))
                {
                foreach (cBlock cbl in listBlock)
                    {
                    if (cbl != null)
                        {
                        // The segment is turned into a position with SimulateVal.Val. Positions
                        // count every list entry, null ones included, matching how refresh numbers
                        // nodes.
                        if (i == SimulateVal.Val ( key [ level ] ))
                            {
                            path += cbl.nome + "/";
                            // The last segment returns the group itself. Earlier segments recurse
                            // into its sub-groups.
                            if (level + 1 == key.Length)
                                {
                                ret = cbl;
                                }
                            else if (level + 1 < key.Length)
                                {
                                ret = findBlock ( cbl.subBlocks , key , level + 1 , ref path );
                                }
                            }
                        }
                    if (ret != null)
                        {
                        break;
                        }
                    i++;
                    }
                }

            return ret;
            }

        /// <summary>
        /// Resolves a variable node name without returning the path.
        /// </summary>
        varBlock findVar(List<cBlock> listBlock, String[] key)
        {
            String path="";
            return findVar(listBlock, key, ref path);
        }



        /// <summary>
        /// Treats the last segment as the variable's position and the rest as the key of the owning
        /// group. Example: "VB_0_2_3" looks up group "B_0_2" through {"VB","0","2"}, then returns
        /// its variable at position 3. A null result means the group or position was not found, or
        /// the last segment was empty.
        /// </summary>
        varBlock findVar(List<cBlock> listBlock, String[] key, ref string path)
        {
            varBlock ret = null;

            cBlock bl = null;

            // The key must have at least one segment, because an empty array would give a negative
            // length here.
            String [] key1 = new String[key.Length-1];

            for (int i = 0; i < (key.Length-1); i++)
                {
                key1 [ i ] = key [ i ];
                }

            if (!String.IsNullOrEmpty(key[key.Length - 1]))
            {
                bl = findBlock(listBlock, key1, 1, ref path);

                if (bl != null)
                {
                    int i = 0;
                    if (bl.subVars != null)
                    {
                        foreach (varBlock var in bl.subVars)
                        {
                            if (var != null)
                            {
                                if (i == SimulateVal.Val(key[key.Length - 1]))
                                {
                                    ret = var;
                                    break;
                                }
                            }
                            i++;
                        }
                    }

                }

            }

            return ret;
        }

        /// <summary>
        /// Gathers every variable named varname in the listed groups and all their sub-groups.
        /// </summary>
        List<varBlock> findVarList(List<cBlock> listBlock, String varname)
        {
            List<varBlock> ret = new List<varBlock>();
            List<varBlock> tmp = new List<varBlock>();

            foreach (cBlock bl in listBlock)
            {
                if (bl != null)
                {
                    tmp = findVarList(bl, varname);
                    if (tmp != null && tmp.Count > 0)
                    {
                        foreach (varBlock var in tmp)
                        {
                            if (var != null)
                            {
                                ret.Add(var);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns the variables of Block named varname and, unless onlyThis is set, those of every
        /// sub-group below it. A null Block is searched as an empty group. A block with a null
        /// subVars list, or a null subBlocks list when the search goes deeper, gets an empty list
        /// assigned as a side effect.
        /// </summary>
        List<varBlock> findVarList(cBlock Block, String varname, Boolean onlyThis=false)
        {
            List<varBlock> ret = new List<varBlock>();
            List<varBlock> tmp = new List<varBlock>();

            if (Block == null)
                {
                Block = new cBlock("", 0);
                }

            if (Block.subVars == null)
                {
                Block.subVars = new List<varBlock> ();
                }

            foreach (varBlock var in Block.subVars)
                {

                if (var != null && var.psvarName == varname)
                    {
                    ret.Add ( var );
                    }

                }

            if (onlyThis == false)
                {
                if (Block.subBlocks == null)
                    {
                    Block.subBlocks = new List<cBlock>();
                    }
                tmp = findVarList(Block.subBlocks, varname);
                if (tmp != null)
                    {
                    foreach (varBlock var in tmp)
                        {
                        if (var != null)
                            {
                            ret.Add(var);
                            }
                        }

                    }
                }

            return ret;
        }

        /// <summary>
        /// Sorts everything, then closes with saveit set. The edits were already applied to
        /// device.blocks as they were made, so the flags only report which button closed the form.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            this.sort();
            this.saveit = true;
            this.dontsaveit = false;
            this.Close();
        }

        /// <summary>
        /// Sorts as well, so device.blocks is reordered whichever button closes the form.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.sort();
            this.saveit = false;
            this.dontsaveit = true;
            this.Close();
        }

        /// <summary>
        /// Appends rows for the given groups and everything below them. Each group's name and "/"
        /// are added to the path. Example: "//" with group Main holding sub-group IO gives
        /// "//Main/" for Main's variables and "//Main/IO/" for IO's.
        /// </summary>
        private void showAllsubVars(List<cBlock> listBlock, String path)
        {
            foreach (cBlock bl in listBlock)
            {
                showAllsubVars(bl, path + bl.nome + "/");
            }
        }

        /// <summary>
        /// The sub-groups are listed before the group's own variables. Both receive the path that
        /// already ends with this group's name.
        /// </summary>
        private void showAllsubVars(cBlock blk, String path)
        {

            showAllsubVars(blk.subBlocks, path);
            showAllsubVars(blk.subVars, path);

        }

        private void showAllsubVars(List<varBlock> listVbl, String path)
        {
            foreach (varBlock vbl in listVbl)
            {
                showAllsubVars(vbl, path);
            }
        }

        /// <summary>
        /// Builds one list row whose Tag is the varBlock itself, so selecting the row can edit that
        /// entry directly. Beyond name, path, function and order, the remaining columns are filled
        /// only if arrv holds a variable with the same name. Otherwise the row has four cells.
        /// </summary>
        private void showAllsubVars(varBlock vbl, String path)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = vbl.psvarName;
            lvi.Tag = vbl;
            lvi.SubItems.Add(path);
            lvi.SubItems.Add(varBlock.FunzioneVarToString(vbl.funzione));
            lvi.SubItems.Add(vbl.ordine.ToString());

            Variabile v = arrv.retExistVarName(vbl.psvarName);
            if (v != null)
            {
                lvi.SubItems.Add(v.sDescrizione); // Descrizione
                lvi.SubItems.Add(v.sDescrizioneBis); // DescrizioneBis
                lvi.SubItems.Add(vbl.tagvis); // visualizzazione
                lvi.SubItems.Add(v.GetNomeTipo()); // tipo
                lvi.SubItems.Add(v.getMorsetto().ToString()); // morsetto
                lvi.SubItems.Add(CMappatore.areaToString(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox)));
                lvi.SubItems.Add(v.lMBAddr.ToString());
            }

            this.listView1.Items.Add(lvi);
        }

        /// <summary>
        /// The selected node is stored after it has been listed, so that btOKSub_Click can list it
        /// again later.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
            {
            this.showVarNode ( this.treeView1.SelectedNode );
            this.currentTVorBl = treeView1.SelectedNode;
            }

        /// <summary>
        /// Clears and refills listView1 for the node, and shows the parameter panel only for a
        /// single group or a single variable. Containers and the root list their contents without a
        /// panel. A null node returns right after the list and panel are hidden.
        /// </summary>
        private void showVarNode(TreeNode tnselected)
            {
            this.listView1.BeginUpdate();
            this.listView1.Visible = false;
            this.splitContainer2.Panel2.Visible = false;
            this.pnlctrl.AutoScroll = true;
            if (tnselected == null)
                {
                return;
                }
            this.listView1.Items.Clear();
            String path = "";
            cBlock bl = null;
            varBlock vbl = null;
            nodeType ndt = getNodeType(tnselected.Name);

            // The root lists every variable of the device, starting from path "//".
            if (tnselected.Level == 0)
                {
                this.showAllsubVars(this.device.blocks, "//");
                }
            else
                {
                // For a Gruppi container, the owner's sub-groups are listed. bl is cleared so no
                // group panel appears.
                if (ndt == nodeType.BLOCCHI)
                    {
                    bl = findBlock(this.device.blocks, tnselected.Parent.Name.Split('_'), 1, ref path);
                    this.showAllsubVars(bl.subBlocks, path);
                    bl = null;
                    }
                else if (ndt == nodeType.BLOCCO)
                    {
                    // A group node lists its whole content and keeps bl, so the group's display
                    // parameters are shown below.
                    bl = findBlock(this.device.blocks, tnselected.Name.Split('_'), 1, ref path);
                    this.showAllsubVars(bl, path);
                    }
                else if (ndt == nodeType.VARIABILE)
                    {
                    bl = findBlock(this.device.blocks, tnselected.Parent.Parent.Name.Split('_'), 1, ref path);
                    vbl = findVar(this.device.blocks, tnselected.Name.Split('_'));
                    this.showAllsubVars(vbl, path);
                    bl = null;
                    }
                else if (ndt == nodeType.VARIABILI)
                    {
                    // For a Variabili container, the owning group's whole content is listed,
                    // sub-groups included.
                    bl = findBlock(this.device.blocks, tnselected.Parent.Name.Split('_'), 1, ref path);
                    this.showAllsubVars(bl, path);
                    bl = null;
                    }
                this.listView1.Visible = true;
                // VisPar fills pnlctrl from the entry's getParamVIS values. A group is shown with
                // argument 5 and a variable with 4.
                if (bl != null)
                {
                       VisPar.showParPanel(bl.getParamVIS(), this.pnlctrl, this.device, null, true, 5, btnH/2, btnW / 2, false, true);
                    this.splitContainer2.Panel2.Visible = true;
                }
                else if (vbl != null)
                {
                        VisPar.showParPanel(vbl.getParamVIS(), this.pnlctrl, this.device, null, true, 4,  btnH / 2, btnW / 2, false, true);
                    this.splitContainer2.Panel2.Visible = true;
                }
            }
            this.listView1.Visible = true;
            if (this.listView1.Items.Count > 0)
                {
                for (int i = 0; i < this.listView1.Columns.Count; i++)
                    {
                    this.listView1.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                }
            this.listView1.EndUpdate();
            }

        /// <summary>
        /// Writes the values in pnlctrl back to the selected entry through VisPar.saveParPanel and
        /// setParamVIS. A selected tree node takes priority, and a single selected list row is used
        /// otherwise.
        /// </summary>
        private void btOKSub_Click(Object sender, EventArgs e)
        {
            this.panel1.Visible = false;

            if (this.treeView1.SelectedNode == null && this.listView1.SelectedItems.Count < 1 )
                {
                return;
                }

            if (this.treeView1.SelectedNode!=null)
                {
                // The name is kept so the same position can be reselected after the rebuild
                // replaces the nodes.
                String n = this.treeView1.SelectedNode.Name;
                cBlock bl = null;
                varBlock var = null;

                nodeType ndt = getNodeType ( this.treeView1.SelectedNode.Name );

                if (ndt == nodeType.BLOCCO)
                    {
                    bl = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Name.Split ( '_' ) );
                    if (bl != null)
                        {
                        bl.setParamVIS ( VisPar.saveParPanel ( bl.getParamVIS () , this.pnlctrl , this.device , false ) );
                        }

                    // A top-level group needs a full rebuild. A nested one rebuilds its siblings
                    // under their Gruppi container, so the new display values show.
                    if (this.treeView1.SelectedNode.Level == 1)
                        {
                        this.refresh ();
                        }
                    else
                        {
                        cBlock bltmp = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Parent.Name.Split ( '_' ) );
                        if (bltmp != null)
                            {
                            this.refresh ( bltmp.subBlocks , this.treeView1.SelectedNode.Parent );
                            }
                        }
                    }
                else if (ndt == nodeType.VARIABILE)
                    {
                    var = findVar ( this.device.blocks , this.treeView1.SelectedNode.Name.Split ( '_' ) );

                    if (var != null)
                        {
                        var.setParamVIS ( VisPar.saveParPanel ( var.getParamVIS () , this.pnlctrl , this.device , false ) );
                        }

                    // The variable's owning group is found through its container's parent, and
                    // only that container is rebuilt.
                    cBlock bltmp = findBlock ( this.device.blocks , this.treeView1.SelectedNode.Parent.Parent.Name.Split ( '_' ) );

                    if (bltmp != null)
                        {
                        this.refresh ( bltmp.subVars , this.treeView1.SelectedNode.Parent , "/" );
                        }
                    }
                // Rebuilding replaced the selected node, so the node with the saved name is
                // selected again, which raises AfterSelect.
                if (ndt == nodeType.VARIABILE || ndt == nodeType.BLOCCO)
                    {
                    this.selNodeFromName ( n );
                    }
                }
                else if (this.listView1.SelectedItems.Count == 1)
                {
                    // A list row's Tag is the varBlock it shows. After saving, the list is rebuilt
                    // for the last tree node, or the whole tree is rebuilt if none was recorded.
                    ListViewItem lvitem = this.listView1.SelectedItems[0];
                    if (lvitem.Tag != null)
                    {
                        (lvitem.Tag as varBlock).setParamVIS ( VisPar.saveParPanel ( ( lvitem.Tag as varBlock ).getParamVIS () , this.pnlctrl , this.device , false ) );
                        if(currentTVorBl!=null)
                            this.showVarNode(currentTVorBl);
                        else
                            this.refresh();
                    }
                }


            }

        /// <summary>
        /// Selects the first node anywhere in the tree whose name matches. Nothing changes if there
        /// is no match.
        /// </summary>
        void selNodeFromName ( String selNodeName )
            {
            TreeNode [] tnf = this.treeView1.Nodes.Find ( selNodeName , true );
            if (tnf != null && tnf.Length > 0)
                {
                this.treeView1.SelectedNode = tnf [ 0 ];
                }
            }

        /// <summary>
        /// Orders the top-level groups, then calls each group's own sort.
        /// </summary>
        void sort()
        {
            this.device.blocks.Sort();
            foreach (cBlock bl in this.device.blocks)
            {
                bl.sort();
            }
        }

        /// <summary>
        /// Sizes the three split containers, the tree, the list and the parameter panel by hand so
        /// they fill the client area. btOk is centred and btAnnulla pinned 15 px from the left.
        /// </summary>
        void resize()
        {
            this.splitContainer3.Left = 0;
            this.splitContainer3.Top = 0;
            this.splitContainer3.Width = this.ClientSize.Width;
            this.splitContainer3.Height = this.ClientSize.Height;

            this.splitContainer1.Left = 0;
            this.splitContainer1.Top = 0;
            this.splitContainer1.Width = this.splitContainer3.Width;
            // The upper area takes the client height minus the bottom button strip.
            this.splitContainer1.Height = this.ClientSize.Height - this.splitContainer3.Panel2.Height;

            this.btOk.Left = (this.splitContainer3.Width / 2) - (this.btOk.Width / 2);

            this.btAnnulla.Left = 15;

            this.treeView1.Top = 0;
            this.treeView1.Left = 0;
            this.treeView1.Width = this.splitContainer1.Panel1.Width;
            this.treeView1.Height = this.splitContainer1.Height;

            this.splitContainer2.Top = 0;
            this.splitContainer2.Left = 0;
            this.splitContainer2.Width = this.splitContainer1.Panel2.Width;
            this.splitContainer2.Height = this.ClientSize.Height - this.splitContainer3.Panel2.Height;

            this.listView1.Top = 0;
            this.listView1.Left = 0;
            this.listView1.Width = this.splitContainer2.Width - 5;
            this.listView1.Height = this.splitContainer2.Panel1.Height;

            this.pnlctrl.Top = 0;
            this.pnlctrl.Left = 0;
            this.pnlctrl.Width = this.splitContainer2.Width;
            // pnlctrl leaves room for btOKSub below it. Example: with a 300 px Panel2 and a 40 px
            // button, pnlctrl is 235 px high and the button's Top is 245.
            this.pnlctrl.Height = this.splitContainer2.Panel2.Height - this.btOKSub.Height - 25;

            this.btOKSub.Top = this.pnlctrl.Height + 10;
            this.btOKSub.Left = (this.pnlctrl.Width / 2) - (this.btOKSub.Width / 2);
            }

        /// <summary>
        /// Every splitter move and size change re-runs resize. Setting a control to the size it
        /// already has raises no SizeChanged, so the chain stops once the layout is stable.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }

        private void splitContainer3_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.resize();
        }

        /// <summary>
        /// Choosing a list row clears the tree selection, so btOKSub_Click saves into the row's
        /// varBlock. The variable's parameters are then shown in pnlctrl.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
            {
            this.panel1.Visible = false;
            this.treeView1.SelectedNode = null;
            if (this.listView1.SelectedItems.Count == 1)
                {
                ListViewItem lvitem = this.listView1.SelectedItems [ 0 ];
                if (lvitem.Tag != null)
                    {
                    varBlock vb = (varBlock)lvitem.Tag;
                    VisPar.showParPanel ( vb.getParamVIS () , this.pnlctrl , this.device , null , true , 4 , btnH / 2 , btnW / 2 , false , true );
                    this.splitContainer2.Panel2.Visible = true;
                    }
                }
            }

        private void treeView1_Leave ( object sender , System.EventArgs e )
            {
            }

        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void splitContainer2_SizeChanged(object sender, EventArgs e)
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

        private void splitContainer3_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void splitContainer3_Panel1_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void splitContainer3_Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void frmGruppi_SizeChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        /// <summary>
        /// Clicking the column already sorted reverses its direction. Clicking another column sorts
        /// it ascending. The sorter was attached to listView1 at load.
        /// </summary>
        private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == this.lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (this.lvwColumnSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    this.lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    this.lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                this.lvwColumnSorter.SortColumn = e.Column;
                this.lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listView1.Sort();
        }
        }
    }
