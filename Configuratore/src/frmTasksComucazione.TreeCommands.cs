/*
 * Handles the communication tree of the current device: deleting items with the keyboard, adding
 * ports, networks, devices and frames, cloning devices, and moving frame data to and from Excel.
 * Each tree node holds its model object in Tag, and the node's Name gives its kind through
 * getNodeType. Handlers cast SelectedNode.Tag, and the parent nodes' Tags, to the model type they
 * expect. They change the shared serial list or curDev's pcolComunicazioni, pcolRetiExt and
 * arrVar, then either rebuild the tree with refresh or patch the node directly. The Excel edit
 * path exports to a temporary file, waits until the user has closed it, and imports it again with
 * existing content replaced without asking. Exceptions are logged and not rethrown, so a failed
 * cast leaves the model as it was at the point of failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static Configuratore.frmTasksComucazione;

namespace Configuratore
{
    public partial class frmTasksComucazione : Form
    {
        #region *** UI EVENT ***
        /// <summary>
        /// Runs on Delete or Backspace and deletes the selected item after an OK/Cancel
        /// confirmation. Cancel returns at once, so neither the model nor the tree changes.
        /// Port-type nodes (COM, ETH, USB, MPI, ANL) remove every matching network and then rebuild
        /// the whole tree. Item nodes remove one object from the collection of the object stored in
        /// the parent node's Tag, and then remove only that node.
        /// </summary>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            int nTemp;

            // While importMode is set, key presses never delete anything.
            if (importMode)
            {
                return;
            }

            try
            {
                if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
                {
                    if (treeView1.SelectedNode != null)
                    {
                        switch (getNodeType(treeView1.SelectedNode.Name))
                        {
                            case nodeType.COM:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + Properties.Resources._e_la_rete_di_comunicazione_as, Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // The port number is read from the node text. If it is zero or
                                    // less, nothing is removed from the model, but the tree is
                                    // still refreshed below.
                                    nTemp = (int)getComNumberfromStr(treeView1.SelectedNode.Text).pnComPort;
                                    if (nTemp > 0)
                                    {
                                        // The port is removed from the serial list and from both
                                        // curDev collections, so no network is left pointing at a
                                        // deleted port. The match is on isTipoSerial plus the port
                                        // number, so networks on other COM ports are kept.
                                        serial.RemoveAll(p => p.pnComPort == nTemp);
                                        curDev.pcolComunicazioni.RemoveAll(p => p.isTipoSerial() && (p.serial.pnComPort == nTemp));
                                        curDev.pcolRetiExt.RemoveAll(p => p.isTipoSerial() && (p.serial.pnComPort == nTemp));
                                    }
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.ETH:
                                if (MessageBox.Show(Properties.Resources.Eliminare_tutte_le_reti_di_com1 , Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // The ETH node removes every non-serial entry from
                                    // pcolComunicazioni, but only the Ethernet-typed entries from
                                    // pcolRetiExt.
                                    curDev.pcolComunicazioni.RemoveAll(p => !p.isTipoSerial());
                                    curDev.pcolRetiExt.RemoveAll(p => p.isTipoEth());
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.USB:
                                if (MessageBox.Show(Properties.Resources.Eliminare_tutte_le_reti_di_com0, Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    curDev.pcolRetiExt.RemoveAll(p => p.isTipoUSB());
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.MPI:
                                if (MessageBox.Show(Properties.Resources.Eliminare_tutte_le_reti_di_com, Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    curDev.pcolRetiExt.RemoveAll(p => p.isTipoMPI());
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.ANL:
                                // The ANL prompt is a fixed string, while the other port kinds use
                                // resource strings.
                                if (MessageBox.Show("Eliminare tutte le reti ANL?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    curDev.pcolRetiExt.RemoveAll(p => p.isTipoAnalog());
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.COMRETE:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // With a null Tag nothing is removed from the model, but the
                                    // confirmed node is still removed from the tree further down.
                                    if (treeView1.SelectedNode.Tag != null)
                                    {
                                        curDev.pcolComunicazioni.Remove((CComunicazione)treeView1.SelectedNode.Tag);
                                    }

                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.COMTASK:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // The task's Tag is a CProtocolloApplicativo. It is removed
                                    // from the mvarpcProtAppl list of the CComunicazione held by
                                    // the parent node.
                                    if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CComunicazione)treeView1.SelectedNode.Parent.Tag).mvarpcProtAppl.Remove((CComunicazione.CProtocolloApplicativo)treeView1.SelectedNode.Tag);
                                    }

                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.EXTRETE:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    if (treeView1.SelectedNode.Tag != null)
                                    {
                                        // External networks sit directly in curDev.pcolRetiExt.
                                        // Removing one also drops its devices, frames and variable
                                        // links, because those hang below it.
                                        curDev.pcolRetiExt.Remove((CExtDevice.CReteExt)treeView1.SelectedNode.Tag);
                                    }

                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.EXTDEV:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // Devices belong to the CReteExt in the parent node's Tag.
                                    // Removing a device takes its frames with it.
                                    if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Tag).pcolExtDev.Remove((CExtDevice.CExtDev)treeView1.SelectedNode.Tag);
                                    }
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.EXTTRA:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // Frames belong to the CExtDev in the parent node's Tag.
                                    if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        ((CExtDevice.CExtDev)treeView1.SelectedNode.Parent.Tag).pcolTrame.Remove((CExtDevice.CTramaExt)treeView1.SelectedNode.Tag);
                                    }
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            case nodeType.EXTVAR:
                                if (MessageBox.Show(Properties.Resources.Eliminare0 + treeView1.SelectedNode.Text + "?", Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    nTemp = 0;
                                    // The variable name is saved before the link is removed, so
                                    // the usage check below can still look it up.
                                    string varName = "";
                                    if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Parent.Tag != null)
                                    {
                                        varName = ((CExtDevice.varExt)treeView1.SelectedNode.Tag).sVarName;
                                        ((CExtDevice.CTramaExt)treeView1.SelectedNode.Parent.Tag).pcolTV.Remove((CExtDevice.varExt)treeView1.SelectedNode.Tag);
                                    }
                                    // checkVarisEDused counts the uses of the name across every
                                    // external network. Below one use, the user is asked whether
                                    // to delete the variable from curDev.arrVar as well. Answering
                                    // Cancel keeps the variable, but the frame link is already
                                    // gone.
                                    nTemp = PRITAZO.checkVarisEDused(varName, curDev.pcolRetiExt, true);
                                    if (nTemp < 1)
                                    {
                                        if (MessageBox.Show(Properties.Resources.La_variabile_collegata_non_è_p, Properties.Resources.Conferma_eliminazione, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        {
                                            curDev.arrVar.Remove(varName);
                                        }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                                break;
                        }
                        // The node is still selected at this point. Its kind decides between a
                        // full refresh (for the five port-type nodes, whose removal can affect
                        // many networks) and removing just the node from its parent.
                        if (getNodeType(treeView1.SelectedNode.Name) == nodeType.COM || getNodeType(treeView1.SelectedNode.Name) == nodeType.ETH ||
                            getNodeType(treeView1.SelectedNode.Name) == nodeType.USB ||
                            getNodeType(treeView1.SelectedNode.Name) == nodeType.MPI || getNodeType(treeView1.SelectedNode.Name) == nodeType.ANL
                            )
                        {
                            refresh();
                        }
                        else
                        {
                            // Item nodes always have a parent here, because only the port-type
                            // nodes sit directly under the root. The parent is kept so it can
                            // become the selection after the child is removed.
                            TreeNode parentNode = treeView1.SelectedNode.Parent;
                            parentNode.Nodes.Remove(treeView1.SelectedNode);
                            // Hiding the detail pane stops it from still showing the object that
                            // was just removed.
                            splitContainer2.Panel2.Visible = false;
                            treeView1.SelectedNode = parentNode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        #endregion
        #region *** OPERATION ***
        /// <summary>
        /// Asks for a COM port number in a Visual Basic InputBox. SimulateVal.Val turns the text
        /// into a number and the int cast truncates it, so "3.7" becomes port 3. Only a result
        /// above zero does anything, and only in that case is panel1 hidden.
        /// </summary>
        private void add_Serial(object sender, EventArgs e)
        {
            try
            {
                int nComPort = (int)SimulateVal.Val(Microsoft.VisualBasic.Interaction.InputBox(
                Properties.Resources.Inserire_SOLO_il_numero_della_ + "\r\n", Properties.Resources.PORTA_SERIALE, "0", -1, -1));
                if (nComPort > 0)
                {
                    // Rejects a port that is already in the serial list. The early return leaves
                    // panel1 visible so the user can try again.
                    foreach (CExtDevice.SerialPort c in serial)
                    {
                        if (nComPort == c.pnComPort)
                        {
                            MessageBox.Show(Properties.Resources.Porta_già_utilizzata);
                            return;
                        }
                    }
                    // If the tree already has a node with this key, the serial list is left
                    // unchanged and only panel1 is hidden.
                    if (!treeView1.Nodes[0].Nodes.ContainsKey(COM + nComPort.ToString()))
                    {
                        CExtDevice.SerialPort csp = new CExtDevice.SerialPort();
                        csp.pnComPort = nComPort;
                        // New ports start at 115200 baud, 8 data bits, 1 stop bit and no parity.
                        csp.plBaud = 115200;
                        csp.pnDataBit = 8;
                        csp.pnStopBit = 1;
                        csp.plParity = CExtDevice.Parity.N;
                        serial.Add(csp);
                        // The node key is COM followed by the number, which is what ContainsKey
                        // above and the delete handler look for. The visible text adds the
                        // settings, so port 3 shows (115200,N,8,1) after the name.
                        TreeNode t = new TreeNode(COM + nComPort.ToString(), 1, 1);
                        t.Name = COM + nComPort.ToString();
                        t.Text = t.Text + "(" + csp.plBaud.ToString() + "," + csp.plParity.ToString() + "," + csp.pnDataBit.ToString() + "," + csp.pnStopBit.ToString() + ")";
                        treeView1.Nodes[0].Nodes.Add(t);
                    }
                    panel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void add_ETH(object sender, EventArgs e)
        {
            try
            {
                // Only one ETH node can exist under the root. Calling this again only hides
                // panel1. The USB, MPI and ANL handlers below follow the same pattern and differ
                // only in key and image index.
                if (!treeView1.Nodes[0].Nodes.ContainsKey(ETH))
                {
                    treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void add_USB(object sender, EventArgs e)
        {
            try
            {
                // USB uses image index 9.
                if (!treeView1.Nodes[0].Nodes.ContainsKey(USB))
                {
                    treeView1.Nodes[0].Nodes.Add(USB, USB, 9, 9);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void add_MPI(object sender, EventArgs e)
        {
            try
            {
                // MPI uses image index 1, the same image as serial ports.
                if (!treeView1.Nodes[0].Nodes.ContainsKey(MPI))
                {
                    treeView1.Nodes[0].Nodes.Add(MPI, MPI, 1, 1);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void add_ANL(object sender, EventArgs e)
        {
            try
            {
                // ANL uses image index 12.
                if (!treeView1.Nodes[0].Nodes.ContainsKey(ANL))
                {
                    treeView1.Nodes[0].Nodes.Add(ANL, ANL, 12, 12);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Creates an external network under the selected node. The network type is taken from the
        /// clicked Button's Tag: it is converted with SimulateVal.Val and cast to ETipoReteExt. The
        /// display name comes from getReteStringFromTipo for that type.
        /// </summary>
        private void add_ExtProt(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CReteExt newCom = new CExtDevice.CReteExt();
                    newCom.peTipoRete = (CExtDevice.CReteExt.ETipoReteExt)SimulateVal.Val(((Button)sender).Tag);
                    newCom.psNome = CExtDevice.CReteExt.getReteStringFromTipo(newCom.peTipoRete);
                    if (newCom.isTipoSerial())
                    {
                        // For serial types the port number is taken from the selected node's Name.
                        // Only when it is positive is the network's serial settings object
                        // replaced with the one returned for that name. Otherwise only the number
                        // (zero or less) is stored.
                        newCom.serial.pnComPort = findComNumberfromStr(treeView1.SelectedNode.Name);
                        if (newCom.serial.pnComPort > 0)
                        {
                            newCom.serial = getComNumberfromStr(treeView1.SelectedNode.Name);
                        }
                    }
                    curDev.pcolRetiExt.Add(newCom);
                    // A full refresh is used because network nodes are rebuilt from
                    // curDev.pcolRetiExt, not inserted one by one.
                    refresh();
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }


        /// <summary>
        /// Adds a device to the network whose CReteExt is in the selected node's Tag. Any other Tag
        /// type makes the cast throw, which is logged, and panel1 stays visible. Some network types
        /// get defaults or extra steps before or after the device is added.
        /// </summary>
        private void add_ExtDEV(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CExtDev newDev = new CExtDevice.CExtDev();
                    newDev.descr = Properties.Resources.Device;
                    CExtDevice.CReteExt rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Tag;
                    if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP)
                    {
                        // Modbus TCP devices start on the standard Modbus TCP port 502 with unit
                        // address 1.
                        newDev.plPortDev = 502;
                        newDev.pnModbusAddr = 1;
                        newDev.psOther = "||1|";
                    }
                    else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SPINWHEEL)
                    {
                        // For spinwheel networks the user may generate default IO variables. This
                        // happens before the device is added, whatever the answer.
                        if (MessageBox.Show("Generare variabili IO di default per spinwheel?", Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            genIoSpinWheel();
                        }
                    }
                    // The device must be added before the DEDIMPFC2 branch below, because
                    // add_ExtTRAMA picks the network's last device as the owner of the new frame.
                    rete.pcolExtDev.Add(newDev);
                    if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                    {
                        newDev.psOther = "|0|1|0|0|";
                        // DEDIMPFC2 devices get one frame straight away. add_ExtTRAMA is called
                        // while the network node is still selected.
                        add_ExtTRAMA(sender, e);
                    }
                    // The network node is refreshed so the new device, and any frame created
                    // above, appear under it.
                    refresh(rete, treeView1.SelectedNode);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Adds an empty frame with peFunzione set to 5. When called for a DEDIMPFC2 network node,
        /// the frame goes to the network's last device. In every other case the selected Tag must
        /// be a CExtDev. A null Tag or another type throws, which is logged, and panel1 stays
        /// visible.
        /// </summary>
        private void add_ExtTRAMA(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CTramaExt newTrama = new CExtDevice.CTramaExt();
                    newTrama.peFunzione = 5;
                    CExtDevice.CExtDev dev;
                    if (treeView1.SelectedNode.Tag.GetType() == typeof(CExtDevice.CReteExt) &&
                        ((CExtDevice.CReteExt)treeView1.SelectedNode.Tag).peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                    {
                        // Last() throws on an empty device list. This branch is only safe once a
                        // device has been added, as add_ExtDEV does before calling here.
                        dev = ((CExtDevice.CReteExt)treeView1.SelectedNode.Tag).pcolExtDev.Last();
                    }
                    else
                    {
                        dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Tag;
                    }
                    dev.pcolTrame.Add(newTrama);
                    refresh(dev, treeView1.SelectedNode);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Opens frmEspansioni modally on the selected device and curDev. ShowDialog blocks until
        /// the form closes, so the refresh that follows shows whatever the form changed in
        /// exp.cExtDev.
        /// </summary>
        private void add_ExpWago(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    frmEspansioni exp = new frmEspansioni();
                    exp.cExtDev = (CExtDevice.CExtDev)treeView1.SelectedNode.Tag;
                    exp.dev = curDev;
                    exp.ShowDialog();
                    refresh(exp.cExtDev, treeView1.SelectedNode);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Clones the selected device into the same network. The clone is built with curDev.arrVar,
        /// false and curDev as arguments. The parent network node is refreshed, not the device
        /// node, because the copy appears as a sibling.
        /// </summary>
        private void cloneExtDev(object sender, EventArgs e)
        {
            CExtDevice.CExtDev newDev;
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CExtDev dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Tag;
                    CExtDevice.CReteExt rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Tag;
                    newDev = dev.clone(curDev.arrVar, false, curDev);
                    rete.pcolExtDev.Add(newDev);
                    refresh(rete, treeView1.SelectedNode.Parent);
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void xlsExtTraSender(object sender, EventArgs e)
        {
            // Imports frames from a sheet in the exported layout (crea false).
            xlsExtTraImport(crea: false);
        }

        private void xlsExtCreateTraSender(object sender, EventArgs e)
        {
            // Creates frames from a tag sheet instead (crea true). The crea flag only matters when
            // a device node is selected.
            xlsExtTraImport(crea: true);
        }

        /// <summary>
        /// Shows the guide for the create-from-tag command, and only on a right click. It builds an
        /// Italian section and an English section separated by a dashed line, and hands them with a
        /// file name prefix to CUtility.ShowTempTxtForGuide. The text is only displayed, so editing
        /// it changes what the user reads, not how frames are built.
        /// </summary>
        private void guidaXlsExtCreateTra(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string strFilePath = "Guida_comando_creazione_trame_temp_";
                StringBuilder sbTemp = new StringBuilder();
                //ITA
                sbTemp.AppendLine("IT:");
                sbTemp.AppendLine();
                // As the guide describes it, byte offsets are (REGISTRO minus the frame start
                // register) times 2. For example, a tag at register 150 in a frame starting at 100
                // gets byte offset 100. A new frame starts when offset plus type size would exceed
                // 200 bytes.
                sbTemp.AppendLine("Guida all’utilizzo del comando di creazione trame.\r\n \r\nUsando il comando “Create from Tag XLS”, si può creare in modo automatico le trame di comunicazione attraverso un file con estensione XLS o XLSX, che deve essere compilato nel seguente modo:\r\n1)\tCreare un foglio Variabili sul documento Excel.\r\n2)\tIntestare le prime 4 colonne nel seguente modo:  \r\n|TAG|    |TIPO_DATO|    |REGISTRO|    |BIT|\r\nSe non vengono trovate, il documento viene rifiutato e viene restituito errore.\r\n\r\nTAG: è il nome della variabile, se non viene trovata nella configurazione dello Starbox, viene creata automaticamente.\r\n\r\nTIPO_DATO (WORD, DWORD, FLOAT, BIT): si riferisce al tipo esterno a cui si riferisce la variabile e andrà a valorizzare la colonna “Tipo esterno” della tabella Variabili Trama, BIT verrà rinominato come COIL.\r\n\r\nREGISTRO: è l’indirizzo modbus della variabile.\r\n\r\nBIT: deve essere inizializzato solo nel caso in cui il campo TIPO_DATO sia WORD (con range accettato 0-15) o DWORD (con range accettato 0-31), altrimenti viene restituito errore e il tag non viene inserito. Se impostato, il tag inserito viene considerato con tipo locale Bit e viene inizializzato l’offset Bit con il valore di questa colonna, altrimenti il tipo locale diventa Long e questo offset viene lasciato a 0.\r\n3)\tSalvare il documento sul proprio pc e caricarlo sul Rainbow attraverso il comando Create from Tag XLS.\r\nIn automatico, la lista di tag caricata, viene riordinata in ordine crescente in base alla colonna REGISTRO, verranno create trame di lettura con lunghezza massima 100 registri, se il TIPO_DATO della prima variabile associabile è BIT il campo Raggruppamento viene impostato come Bit e Funzione come Read CO, altrimenti Raggruppamento come Registri e funzione Read HR (non è possibile mischiare variabili con TIPO_DATO = BIT alle altre variabili, verranno create trame separate), associato il maggior numero di variabili possibile, l’indirizzo iniziale è pari all’indirizzo impostato nella colonna REGISTRO della prima variabile associabile.\r\nDopo aver creato la trama, in automatico gli vengono associati il maggior numero di variabili possibile, calcolando il campo “Offset byte = (REGISTRO - Indirizzo iniziale trama)*2” in modo da convertire i registri in byte, e offset bit come descritto nella spiegazione del campo BIT, se il calcolo “Offset byte + numero byte TIPO_DATO > 200”, verrà creata una nuova trama, con indirizzo iniziale il registro del tag che sta elaborando e Offset byte del tag = 0, mentre il campo Lunghezza della trama precedente viene impostato con “(Offset byte + numero byte TIPO_DATO)/2” (per riconvertirlo in registri) dell’ultimo tag associato.\r\n");

                sbTemp.AppendLine("-------------------------------------------------------------------------------------------------------------------------------------------------------------------");

                //ENG
                sbTemp.AppendLine("ENG:");
                sbTemp.AppendLine();
                // The English section carries the same rules as the Italian one, so a change to
                // one should be made in the other as well.
                sbTemp.AppendLine("Guide to using the frame creation command.\r\n" + "\r\n" +
                "Using the \"Create from Tag XLS\" command, you can automatically create communication frames from an XLS or XLSX file. This file must be filled in as follows:\r\n" +
                "1) Create a Variabili sheet in the Excel document.\r\n" +
                "2) Head the first four columns as follows:\r\n" +
                "|TAG|    |TIPO_DATO|    |REGISTRO|    |BIT|\r\n" +
                "If they are not found, the document is rejected and an error is returned.\r\n" +
                "\r\n" +
                "TAG: This is the name of the variable. If it is not found in the Starbox configuration, it is created automatically.\r\n" +
                "\r\n" +
                "TIPO_DATO (WORD, DWORD, FLOAT, BIT): This refers to the external type to which the variable refers and will be used to fill the \"External Type\" column of the Frames Variable table. BIT will be renamed to COIL.\r\n" +
                "\r\n" +
                "REGISTRO: This is the variable's Modbus address.\r\n" +
                "\r\n" +
                "BIT: must be initialized only if the TIPO_DATO field is WORD (with accepted range 0-15) or DWORD (with accepted range 0-31). Otherwise, an error is returned and the tag is not inserted. If set, the inserted tag is considered to have the Bit local type, and the Bit offset is initialized with the value of this column. Otherwise, the local type becomes Long, and this offset is left at 0.\r\n" +
                "3) Save the document to your PC and upload it to Rainbow using the Create from Tag XLS command.\r\n" +
                "The loaded tag list is automatically sorted in ascending order based on the REGISTRO column. Read frames with a maximum length of 100 registers will be created. If the TIPO_DATO of the first associated variable is BIT, the Grouping field is set to Bit and Function is set to Read CO. Otherwise, Grouping is set to Registers and function is set to Read HR (variables with TIPO_DATO = BIT cannot be mixed with other variables, separate frames will be created). Once the maximum number of variables is associated, the starting address is equal to the address set in the REGISTRO column of the first associated variable.\r\n" +
                "After creating the frame, the greatest possible number of variables are automatically associated with it, calculating the field “Offset byte = (REGISTRO - start frame address)*2” in order to convert the registers into bytes, and Offset bit as described in the explanation of the BIT field. If the calculation “Offset byte + number of bytes TIPO_DATO > 200”, a new frame will be created, with the initial address being the register of the tag being processed and the Offset byte of the tag = 0, while the Length field of the previous frame is set with “(Offset byte + number of bytes TIPO_DATO)/2” (to convert it back into registers) of the last associated tag.");

                CUtility.ShowTempTxtForGuide(strFilePath, sbTemp);
            }
        }

        /// <summary>
        /// Imports Excel data into the selected node, dispatching on its Tag type: a device, a
        /// network, or otherwise a frame (which makes the parent the device and the grandparent the
        /// network). When the target already has children, the user chooses Yes to clear them, No
        /// to import alongside them, or Cancel to stop. A non-empty filewithpath skips the question
        /// and clears them, so the edit round trip replaces content instead of duplicating it.
        /// </summary>
        private void xlsExtTraImport(string filewithpath = "", bool crea = false)
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CExtDev dev = null;
                    CExtDevice.CReteExt rete;
                    CExtDevice.CTramaExt trama = null;
                    if (typeof(CExtDevice.CExtDev) == treeView1.SelectedNode.Tag.GetType())
                    {
                        dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Tag;
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Tag;
                        if (dev.pcolTrame.Count > 0)
                        {
                            DialogResult x = string.IsNullOrWhiteSpace(filewithpath) ? MessageBox.Show("Rimuovere le trame già presenti?",
                                "Rimuovere?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) : DialogResult.Yes;
                            if (x == DialogResult.Yes)
                            {
                                dev.pcolTrame.Clear();
                            }
                            else if (x == DialogResult.Cancel)
                            {
                                panel1.Visible = false;
                                return;
                            }
                        }
                        // Only the device branch can run createXlsTra. The network and frame
                        // branches always use readXlsTra, whatever crea is.
                        if (crea)
                        {
                            createXlsTra(dev, rete, trama, filewithpath);
                        }
                        else
                        {
                            // The layout warning is shown only on a device import from readXlsTra,
                            // and it is shown even when the file comes from the edit round trip.
                            MessageBox.Show("Attenzione: il file excel xls|xlsx deve essere sul modello di quello esportato. Non devono esistere celle vuote!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            readXlsTra(dev, rete, trama, filewithpath);
                        }
                        refresh(dev, treeView1.SelectedNode);
                        // Selecting the parent and then the device again makes the tree register a
                        // real selection change for the device node, which assigning the same node
                        // would not do. The node is then expanded to show the imported frames.
                        TreeNode firstNode = treeView1.SelectedNode;
                        treeView1.SelectedNode = treeView1.SelectedNode.Parent;
                        treeView1.SelectedNode = firstNode;
                        treeView1.SelectedNode.Expand();
                    }
                    else if (typeof(CExtDevice.CReteExt) == treeView1.SelectedNode.Tag.GetType())
                    {
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Tag;
                        if (rete.pcolExtDev.Count > 0)
                        {
                            DialogResult x = string.IsNullOrWhiteSpace(filewithpath) ? MessageBox.Show("Rimuovere i device già presenti?",
                                "Rimuovere?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) : DialogResult.Yes;
                            if (x == DialogResult.Yes)
                            {
                                rete.pcolExtDev.Clear();
                            }
                            else if (x == DialogResult.Cancel)
                            {
                                panel1.Visible = false;
                                return;
                            }
                        }
                        // For a network import dev and trama are still null, so readXlsTra
                        // receives only the network.
                        readXlsTra(dev, rete, trama, filewithpath);
                        refresh(rete, treeView1.SelectedNode);
                    }
                    else
                    {
                        trama = (CExtDevice.CTramaExt)treeView1.SelectedNode.Tag;
                        dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Parent.Tag;
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Parent.Tag;
                        if (trama.pcolTV.Count > 0)
                        {
                            DialogResult x = string.IsNullOrWhiteSpace(filewithpath) ? MessageBox.Show("Rimuovere l'associazione di variabili attuale?",
                                "Rimuovere?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) : DialogResult.Yes;
                            if (x == DialogResult.Yes)
                            {
                                trama.pcolTV.Clear();
                            }
                            else if (x == DialogResult.Cancel)
                            {
                                panel1.Visible = false;
                                return;
                            }
                        }
                        // Frame imports pass the frame, its device and its network, so readXlsTra
                        // can fill that frame's variable list.
                        readXlsTra(dev, rete, trama, filewithpath);
                        refresh(trama, treeView1.SelectedNode);
                    }
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Lets the user edit frames in Excel as a round trip. It exports to a new file in
        /// tmp_Merge under Program.path, opens the file with its associated application, waits for
        /// confirmation, and then imports the file. The second-resolution UTC timestamp in the name
        /// keeps successive edits of the same device from overwriting each other.
        /// </summary>
        private void xlsExtTraEdit(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(Program.path + "tmp_Merge\\"))//controllo se la cartella tmp_Merge esiste
            {
                System.IO.Directory.CreateDirectory(Program.path + "tmp_Merge\\");
            }
            string path = Program.path + "tmp_Merge\\" + curDev.tag + "_Comm_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".xls";
            xlsExtTraExport(path);
            CUtilityDesktop.openUrl(path);
            // OK only ends the wait once CUtilityDesktop.IsFileLocked reports the file free, so
            // the user has to close the workbook and not just save it. Cancel returns without
            // importing and leaves the temporary file in place.
            while (true)
            {
                if (MessageBox.Show("Modificare il file e premere ok a modifiche terminte e chiusura del file.", "COMM XLS", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    if (!CUtilityDesktop.IsFileLocked(path))
                    {
                        break;
                    }
                }
                else
                {
                    return;
                }
            }
            // Passing the path makes the import clear existing frames, devices or links without
            // asking, and crea false reads the file in the exported layout.
            xlsExtTraImport(path, false);
        }


        private void xlsExtTraExportSender(object sender, EventArgs e)
        {
            // The button exports with an empty path, leaving the choice of destination to
            // writeXlsTra.
            xlsExtTraExport();
        }

        /// <summary>
        /// Exports the selected node to Excel using the same Tag-type dispatch as the import: a
        /// device with its network, a whole network, or a frame with its device and network.
        /// Arguments that do not apply stay null. A null Tag throws before the export and is
        /// logged.
        /// </summary>
        private void xlsExtTraExport(string fileNamePath = "")
        {
            try
            {
                if (treeView1.SelectedNode != null)
                {
                    CExtDevice.CExtDev dev = null;
                    CExtDevice.CReteExt rete;
                    CExtDevice.CTramaExt trama = null;
                    if (typeof(CExtDevice.CExtDev) == treeView1.SelectedNode.Tag.GetType())
                    {
                        dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Tag;
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Tag;
                        writeXlsTra(dev, rete, trama, fileNamePath);
                    }
                    else if (typeof(CExtDevice.CReteExt) == treeView1.SelectedNode.Tag.GetType())
                    {
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Tag;
                        writeXlsTra(dev, rete, trama, fileNamePath);
                    }
                    else
                    {
                        trama = (CExtDevice.CTramaExt)treeView1.SelectedNode.Tag;
                        dev = (CExtDevice.CExtDev)treeView1.SelectedNode.Parent.Tag;
                        rete = (CExtDevice.CReteExt)treeView1.SelectedNode.Parent.Parent.Tag;
                        writeXlsTra(dev, rete, trama, fileNamePath);
                    }
                }
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
    #endregion
    }
}
