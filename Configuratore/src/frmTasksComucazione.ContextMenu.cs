/*
 * Builds a right-click context menu for the communication tree as a column of flat buttons inside
 * panel1, placed at the clicked row. The buttons depend on the clicked node's level, on ETH, USB,
 * COM, MPI or ANL appearing in its text, and on the node type from getNodeType. Each button stores
 * its context in Tag (an enum index, a TreeNode or a node name) and wires an add, XLS, clone,
 * wizard, import or delete handler that does the actual work. In importMode only a single Import
 * button for a compatible target is offered. Every mouse-up rebuilds the menu from scratch, and
 * panel1 and its buttons are the only state shared between invocations.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Configuratore.CExtDevice;
using Microsoft.VisualBasic.PowerPacks;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Configuratore
  {
  public partial class frmTasksComucazione : Form
    {
    /// <summary>
    /// Runs on every mouse-up over the tree. It clears and rebuilds panel1, then shows it only when
    /// at least one button applies. Any other mouse button hides the menu and may refresh the
    /// detail view.
    /// </summary>
    void treeView1_MouseUp(object sender, MouseEventArgs e)
      {
      try
        {
        // Hiding and emptying the panel first means a click that produces no buttons leaves no
        // stale menu from the previous click.
        panel1.Visible = false;
        foreach (Control c in panel1.Controls.Cast<Control>().ToArray()) c.Dispose();
        panel1.Controls.Clear();
        if (importMode)
          {
          // Clicking selects the node under the pointer, so the handlers that act on the current
          // selection work on the clicked node.
          TreeNode n = treeView1.GetNodeAt(e.X, e.Y);
          treeView1.SelectedNode = n;
          // n is read back from the tree so it reflects the node the tree actually holds as
          // selected, not just the hit-test result.
          n = treeView1.SelectedNode;
          // Root nodes are treated like empty space, so they never become an import target.
          if (n != null && n.Level == 0) n = null;
          // An Import button appears only at level 2 or deeper, and only when the parent of the
          // clicked node has the same node type as the parent type of the item being imported
          // (importLocal). For example, a node can only be dropped under a parent of the same kind
          // as the one it came from.
          if (n != null && n.Level >= 2)
            if (getNodeType(((TreeNode)importLocal).Name) == getNodeType(n.Parent.Name))
              {
              Button btn = new Button();
              btn.Text = "   Import!";
              btn.FlatStyle = FlatStyle.Flat;
              // The target node travels in Tag so import_This knows where to place the imported
              // item.
              btn.Tag = n;
              btn.Click += new EventHandler(import_This);
              panel1.Controls.Add(btn);
              btn.ImageList = treeView1.ImageList;
              btn.ImageIndex = 10;
              btn.ImageAlign = ContentAlignment.MiddleLeft;
              btn.Width = btnW;
              btn.Height = btnH;
              // Each button stacks below the previous ones, since Count already includes it. With
              // btnH = 25 the first button gets Top 0, the second 25, the third 50.
              btn.Top = btnH * (panel1.Controls.Count - 1);
              panel1.Width = btnW;
              panel1.Left = 0;
              panel1.Top = e.Location.Y;
              // The panel is sized to exactly fit its buttons, so three buttons of 25 give a
              // height of 75.
              panel1.Height = btnH * panel1.Controls.Count;
              panel1.Visible = true;
              }
          }
        else if (e.Button == MouseButtons.Right)
          {
          TreeNode n = treeView1.GetNodeAt(e.X, e.Y);
          treeView1.SelectedNode = n;
          n = treeView1.SelectedNode;

          // From here on a null n means empty space or a root node, and that case gets the
          // add-port menu in the else branch further down.
          if (n != null && n.Level == 0) n = null;
          if (n != null)
            {
            // Level-1 nodes are ports. Protocol buttons are offered when the text contains ETH,
            // USB, MPI or ANL, or when the port has no children. A port whose text only matches
            // COM therefore gets buttons only while it is still empty.
            if (n.Level == 1)
              if (n.Text.IndexOf(ETH) >= 0 || n.Text.IndexOf(USB) >= 0 || n.Text.IndexOf(MPI) >= 0 || n.Text.IndexOf(ANL) >= 0 || n.Nodes.Count == 0)
                {
                // Every implemented external network type whose family matches the port text
                // becomes one button. For example, a port text containing USB lists only the types
                // for which isTipoUSB is true.
                for (int i = 0; i < (int)CReteExt.ETipoReteExt.TRE_EXT_NUM_MAX; i++)
                  if (CReteExt.isImplemented((CReteExt.ETipoReteExt)i))
                    if (n.Text.IndexOf(ETH) >= 0 && CReteExt.isTipoEth((CReteExt.ETipoReteExt)i) ||
                     CReteExt.isTipoUSB((CReteExt.ETipoReteExt)i) && n.Text.IndexOf(USB) >= 0 ||
                        n.Text.IndexOf(COM) >= 0 && CReteExt.isTipoSerial((CReteExt.ETipoReteExt)i)
                      || n.Text.IndexOf(MPI) >= 0 && CReteExt.isTipoMPI((CReteExt.ETipoReteExt)i)
                      || n.Text.IndexOf(ANL) >= 0 && CReteExt.isTipoAnalog((CReteExt.ETipoReteExt)i)
                      )
                      {
                      Button btn = new Button();
                      btn.Text = blank + CReteExt.getReteStringFromTipo((CReteExt.ETipoReteExt)i);
                      btn.FlatStyle = FlatStyle.Flat;
                      // The enum index is kept in Tag so add_ExtProt knows which network type to
                      // create.
                      btn.Tag = i;
                      btn.Click += new EventHandler(add_ExtProt);
                      panel1.Controls.Add(btn);
                      btn.ImageList = treeView1.ImageList;
                      // The equipment combox type uses image 0, and all other external network
                      // types use image 2.
                      btn.ImageIndex = i == (int)CReteExt.ETipoReteExt.TRE_EXT_EQUIPMENTCOMBOX ? 0 : 2;
                      btn.ImageAlign = ContentAlignment.MiddleLeft;
                      btn.Width = btnW;
                      btn.Height = btnH;
                      btn.Top = btnH * (panel1.Controls.Count - 1);
                      // A new ToolTip component is created for each button.
                      ToolTip tool = new ToolTip();
                      tool.SetToolTip(btn, Properties.Resources.Protocollo_device);
                      btn.Disposed += (s, a) => tool.Dispose();
                      }
                // A second pass lists the implemented communication task types, but only for ETH
                // or COM ports. Their buttons use image 3, which keeps them apart from the
                // external network buttons added above.
                for (int i = 0; i < (int)CComunicazione.ETipoTaskComm.TTC_MAXNUM; i++)
                  if (CComunicazione.isImplemented((CComunicazione.ETipoTaskComm)i))
                    if (n.Text.IndexOf(ETH) >= 0 && CComunicazione.isTipoEth((CComunicazione.ETipoTaskComm)i) ||
                         n.Text.IndexOf(COM) >= 0 && CComunicazione.isTipoSerial((CComunicazione.ETipoTaskComm)i)
                      )
                      {
                      Button btn = new Button();
                      btn.Text = blank + CComunicazione.TipoTaskToString((CComunicazione.ETipoTaskComm)i);
                      btn.FlatStyle = FlatStyle.Flat;
                      btn.Click += new EventHandler(add_CommProt);
                      btn.Tag = i;
                      ToolTip tool = new ToolTip();
                      tool.SetToolTip(btn, Properties.Resources.Protocollo_centro);
                      btn.Disposed += (s, a) => tool.Dispose();
                      panel1.Controls.Add(btn);
                      btn.ImageList = treeView1.ImageList;
                      btn.ImageIndex = 3;
                      btn.ImageAlign = ContentAlignment.MiddleLeft;
                      btn.Width = btnW;
                      btn.Height = btnH;
                      btn.Top = btnH * (panel1.Controls.Count - 1);
                      }
                }

            // Deeper nodes get buttons specific to their node type.
            if ((n.Level > 1)
            )
              switch (getNodeType(n.Name))
                {
                case nodeType.EXTRET:
                  // On an external network node, the add-device and XLS buttons appear only when
                  // the network supports sub-devices. Otherwise this case adds nothing, and only
                  // Import and Delete remain.
                  if (((CReteExt)(n.Tag)).hasSubDevice())
                    {
                    Button btn = new Button();
                    btn.Text = Properties.Resources.Aggiungi_device;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Click += new EventHandler(add_ExtDEV);
                    panel1.Controls.Add(btn);
                    btn.ImageList = treeView1.ImageList;
                    btn.ImageIndex = 4;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.Width = btnW;
                    btn.Height = btnH;
                    btn.Top = btnH * (panel1.Controls.Count - 1);

                    btn = new Button();
                    // The Edit, Import and Export XLS buttons use the same handlers for networks,
                    // devices and frames. Those handlers work out their scope from the selected
                    // node.
                    btn.Text = " Edit XLS";
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Click += new EventHandler(xlsExtTraEdit);
                    panel1.Controls.Add(btn);
                    btn.ImageList = treeView1.ImageList;
                    btn.ImageIndex = 13;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.Width = btnW;
                    btn.Height = btnH;
                    btn.Top = btnH * (panel1.Controls.Count - 1);
                    btn = new Button();
                    btn.Text = " Import XLS";
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Click += new EventHandler(xlsExtTraSender);
                    panel1.Controls.Add(btn);
                    btn.ImageList = treeView1.ImageList;
                    btn.ImageIndex = 13;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.Width = btnW;
                    btn.Height = btnH;
                    btn.Top = btnH * (panel1.Controls.Count - 1);
                    btn = new Button();
                    btn.Text = " Export XLS";
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Click += new EventHandler(xlsExtTraExportSender);
                    panel1.Controls.Add(btn);
                    btn.ImageList = treeView1.ImageList;
                    btn.ImageIndex = 13;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.Width = btnW;
                    btn.Height = btnH;
                    btn.Top = btnH * (panel1.Controls.Count - 1);
                    }
                  break;

                case nodeType.EXTDEV:
                  {
                  Button btn = new Button();
                  btn.Text = Properties.Resources.Aggiungi_Trama;
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(add_ExtTRAMA);
                  // The add-frame button is always built and laid out, but it is placed in the
                  // panel only when the parent network is not of type TRE_EXT_DEDIMPFC2.
                  if (((CReteExt)n.Parent.Tag).peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                    panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 5;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);

                  // I/O expansions are offered only under networks of the enum's zero value,
                  // TRE_EXT_MB_TCP or TRE_EXT_GOLEM0.
                  if (((CReteExt)n.Parent.Tag).peTipoRete == default(CReteExt.ETipoReteExt)
                    || ((CReteExt)n.Parent.Tag).peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_MB_TCP
                     || ((CReteExt)n.Parent.Tag).peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_GOLEM0)
                    {
                    btn = new Button();
                    btn.Text = Properties.Resources.Aggiungi.Trim() + " I/O EXP";
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Click += new EventHandler(add_ExpWago);
                    panel1.Controls.Add(btn);
                    btn.ImageList = treeView1.ImageList;
                    btn.ImageIndex = 11;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.Width = btnW;
                    btn.Height = btnH;
                    btn.Top = btnH * (panel1.Controls.Count - 1);
                    }
                  btn = new Button();
                  btn.Text = " Edit XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraEdit);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);
                  btn = new Button();
                  btn.Text = " Import XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraSender);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);

                  btn = new Button();
                  btn.Text = " Create from Tag XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtCreateTraSender);
                  // Besides Click, this button has its own MouseUp handler, guidaXlsExtCreateTra,
                  // and its tooltip points the user to that mouse action.
                  btn.MouseUp += new MouseEventHandler(guidaXlsExtCreateTra);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);
                  ToolTip t = new ToolTip();
                  t.SetToolTip(btn, Properties.Resources.Tasto_destro_guida);
                  btn.Disposed += (s, a) => t.Dispose();


                  btn = new Button();
                  btn.Text = " Export XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraExportSender);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);


                  // Clone uses image 4, the same image as the add-device button.
                  btn = new Button();
                  btn.Text = "Clone";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(cloneExtDev);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 4;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);
                  }
                  break;

                // Frame nodes get only the three XLS actions.
                case nodeType.EXTTRA:
                  {

                  Button btn = new Button();
                  btn.Text = " Edit XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraEdit);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);
                  btn = new Button();
                  btn.Text = " Import XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraSender);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);

                  btn = new Button();
                  btn.Text = " Export XLS";
                  btn.FlatStyle = FlatStyle.Flat;
                  btn.Click += new EventHandler(xlsExtTraExportSender);
                  panel1.Controls.Add(btn);
                  btn.ImageList = treeView1.ImageList;
                  btn.ImageIndex = 13;
                  btn.ImageAlign = ContentAlignment.MiddleLeft;
                  btn.Width = btnW;
                  btn.Height = btnH;
                  btn.Top = btnH * (panel1.Controls.Count - 1);
                  }
                  break;
                case nodeType.COMRETE:
                  // Application protocols can be added to a slave connection only while it has no
                  // child. Once a protocol exists, only Import and Delete are offered.
                  if (n.Nodes.Count == 0)
                    {
                    for (int i = 0; i < CComunicazione.CProtocolloApplicativo.numProtocol(); i++)
                      if (CComunicazione.CProtocolloApplicativo.isImplemented((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i))
                        if ((n.Parent.Text.IndexOf(ETH) >= 0 || ((CComunicazione)n.Tag).peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP) ^ CComunicazione.CProtocolloApplicativo.isTipoSerial((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i)
                          )
                          {
                          Button btn = new Button();
                          btn.Text = blank + CComunicazione.CProtocolloApplicativo.GetNomeDescrittore((CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)i);
                          btn.FlatStyle = FlatStyle.Flat;
                          btn.Click += new EventHandler(add_COMPROT);
                          btn.Tag = i;
                          panel1.Controls.Add(btn);
                          btn.ImageList = treeView1.ImageList;
                          btn.ImageIndex = 6;
                          btn.ImageAlign = ContentAlignment.MiddleLeft;
                          btn.Width = btnW;
                          btn.Height = btnH;
                          btn.Top = btnH * (panel1.Controls.Count - 1);
                          }
                    // The AT command wizard is offered only for GPRS dial-up and switched-modem
                    // tasks. Its Tag is -1, which sets it apart from the protocol indices stored
                    // in the other buttons.
                    if (((CComunicazione)n.Tag).peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP
                      || ((CComunicazione)n.Tag).peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                      {
                      Button btn = new Button();
                      btn.Text = "   Wizard AT Config";
                      btn.FlatStyle = FlatStyle.Flat;
                      btn.Click += new EventHandler(add_ATWizard);
                      btn.Tag = -1;
                      panel1.Controls.Add(btn);
                      btn.ImageList = treeView1.ImageList;
                      btn.ImageIndex = 12;
                      btn.ImageAlign = ContentAlignment.MiddleLeft;
                      btn.Width = btnW;
                      btn.Height = btnH;
                      btn.Top = btnH * (panel1.Controls.Count - 1);
                      }
                    }
                  break;
                }


            // Import and Delete follow the same rule as the protocol buttons, except that ANL is
            // not checked. A level-1 ANL port with children therefore gets neither of them.
            if (n.Level > 1 || n.Level == 1 && (n.Text.IndexOf(ETH) >= 0 || n.Text.IndexOf(USB) >= 0 || n.Text.IndexOf(MPI) >= 0 || n.Nodes.Count == 0))

              {
              // Nodes at level 5 never get an Import button.
              if (n.Level != 5)
                {
                Button btn = new Button();
                btn.Text = "   Import...";
                btn.FlatStyle = FlatStyle.Flat;
                btn.Click += new EventHandler(import_Task);
                btn.Tag = n;
                panel1.Controls.Add(btn);
                btn.ImageList = treeView1.ImageList;
                btn.ImageIndex = 10;
                btn.ImageAlign = ContentAlignment.MiddleLeft;
                btn.Width = btnW;
                btn.Height = btnH;
                btn.Top = btnH * (panel1.Controls.Count - 1);
                }


              // Variable nodes never get a Delete button. For every other type, the label adds a
              // suffix that names what will be deleted.
              if (getNodeType(n.Name) != nodeType.EXTVAR)
                {
                Button btn = new Button();
                btn.Text = blank + Properties.Resources.Elimina;
                if (getNodeType(n.Name) == nodeType.EXTRET)
                  btn.Text += Properties.Resources.Rete_Device;
                else if (getNodeType(n.Name) == nodeType.EXTDEV)
                  btn.Text += Properties.Resources.Device;
                else if (getNodeType(n.Name) == nodeType.EXTTRA)
                  btn.Text += Properties.Resources.Trama;
                else if (getNodeType(n.Name) == nodeType.EXTVAR)
                  btn.Text += Properties.Resources.Variabile;
                else if (getNodeType(n.Name) == nodeType.COMRETE)
                  btn.Text += Properties.Resources.Connessione_slave;
                else if (getNodeType(n.Name) == nodeType.COMTASK)
                  btn.Text += Properties.Resources.Protocollo_slave;
                btn.FlatStyle = FlatStyle.Flat;
                // The node name is passed in Tag so elimina can find the item to remove.
                btn.Tag = treeView1.SelectedNode.Name;
                btn.Click += new EventHandler(elimina);
                panel1.Controls.Add(btn);
                btn.Width = btnW;
                btn.Height = btnH;
                btn.Top = btnH * (panel1.Controls.Count - 1);
                }
              }
            // The panel is shown even when no button was added, and it then has zero height.
            panel1.Width = btnW;
            panel1.Left = 0;
            panel1.Top = e.Location.Y;
            panel1.Height = btnH * panel1.Controls.Count;
            panel1.Visible = true;
            }
          else
            {
            // With no node under the pointer, or with a root node, the menu offers new ports: ETH,
            // serial, MPI, USB and ANL. The first button keeps the default Top of 0, and each
            // later one is stacked below the previous one.
            Button btn = new Button();
            btn.Text = blank + Properties.Resources.Aggiungi + ETH;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Click += new EventHandler(add_ETH);
            btn.ImageList = treeView1.ImageList;
            btn.ImageIndex = 0;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(btn);
            btn.Width = btnW;
            btn.Height = btnH;

            btn = new Button();
            btn.Text = blank + Properties.Resources.Aggiungi_SERIALE;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Click += new EventHandler(add_Serial);
            btn.ImageList = treeView1.ImageList;
            btn.ImageIndex = 1;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(btn);
            btn.Top = btnH * (panel1.Controls.Count - 1);
            btn.Width = btnW;
            btn.Height = btnH;

            btn = new Button();
            btn.Text = blank + Properties.Resources.Aggiungi + MPI;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Click += new EventHandler(add_MPI);
            btn.ImageList = treeView1.ImageList;
            btn.ImageIndex = 1;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(btn);
            btn.Top = btnH * (panel1.Controls.Count - 1);
            btn.Width = btnW;
            btn.Height = btnH;

            btn = new Button();
            btn.Text = blank + Properties.Resources.Aggiungi + USB;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Click += new EventHandler(add_USB);
            btn.ImageList = treeView1.ImageList;
            btn.ImageIndex = 9;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(btn);
            btn.Top = btnH * (panel1.Controls.Count - 1);
            btn.Width = btnW;
            btn.Height = btnH;

            btn = new Button();
            btn.Text = blank + Properties.Resources.Aggiungi + ANL;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Click += new EventHandler(add_ANL);
            btn.ImageList = treeView1.ImageList;
            btn.ImageIndex = 12;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(btn);
            btn.Top = btnH * (panel1.Controls.Count - 1);
            btn.Width = btnW;
            btn.Height = btnH;

            panel1.Left = 0;
            panel1.Top = e.Location.Y;
            panel1.Height = btnH * panel1.Controls.Count;
            panel1.Width = btnW;
            panel1.Visible = true;
            }
          // When the menu would run past the bottom of the form, it is moved up so it fits, with a
          // 50-pixel margin. For example, with a form height of 400, Top 350 and a panel height of
          // 75, the sum 425 exceeds 400, so Top becomes 400 - 75 - 50 = 275.
          if (panel1.Visible && this.Height < (panel1.Top + panel1.Height))
            panel1.Top = this.Height - panel1.Height - 50;
          }
        else
          {
          panel1.Visible = false;
          // Any button other than the right one closes the menu. If the current view (tipoNodo)
          // shows a variable and the click lands on a frame node, the selection handler is called
          // directly so the view is rebuilt for that frame.
          TreeNode n = treeView1.GetNodeAt(e.X, e.Y);
          switch (tipoNodo)
            {
            case nodeType.EXTVAR:
              if (n != null && getNodeType(n.Name) == nodeType.EXTTRA)
                treeView1_AfterSelect(this, null);
              break;
            }
          }
        }
      catch (Exception ex)
        {
        // Exceptions are logged with the current method and are not rethrown. A menu that was only
        // partly built can stay as it was when the error happened.
        Logger.Log(MethodInfo.GetCurrentMethod(), ex);
        };
      }

    }
  }
