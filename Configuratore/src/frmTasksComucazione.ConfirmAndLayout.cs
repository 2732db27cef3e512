/*
 * Handles the layout and the command logic of the communication settings dialog. The dialog shows
 * a tree of serial ports, external networks, devices, frames and variables, and communication
 * tasks with their application protocols, beside three list views and a parameter panel (pnlctrl).
 * Selecting a tree node or list row ends in Conferma, which reads the panel back into the object
 * held in the node's Tag through PRITAZO and VisPar, then rebuilds the node with one of the refresh
 * overloads. Between handlers, lastselectNode, tipoNodo and selectedVar remember what the panel is
 * editing, so pending edits are committed before the selection moves or the dialog closes. On OK,
 * btOk_Click commits, checks that each communication has exactly one protocol, runs the TCP port
 * check and only then closes with saveit set.
 */
namespace Configuratore
{
    using Configuratore.Properties;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmTasksComucazione : Form
    {
        /// <summary>
        /// Recomputes every control's bounds from the client size, outer container first, because
        /// each inner size is read from the container set just above it. splitContainer3.Panel2 is
        /// the strip holding OK and Cancel, so its height is subtracted from the upper area. It
        /// runs on every splitter and size event, so each call also hides btOKSub and disables the
        /// add and remove variable buttons.
        /// </summary>
        private void resize()
        {
            this.splitContainer3.Left = 0;
            this.splitContainer3.Top = 0;
            this.splitContainer3.Width = this.ClientSize.Width;
            this.splitContainer3.Height = this.ClientSize.Height;
            this.splitContainer1.Left = 0;
            this.splitContainer1.Top = 0;
            this.splitContainer1.Width = this.splitContainer3.Width;
            this.splitContainer1.Height = this.ClientSize.Height - this.splitContainer3.Panel2.Height;
            // OK is centred in the bottom strip, while Cancel stays pinned 15 px from the left
            // edge.
            this.btOk.Left = this.splitContainer3.Width / 2 - this.btOk.Width / 2;
            this.btAnnulla.Left = 15;
            this.treeView1.Top = 0;
            this.treeView1.Left = 0;
            this.treeView1.Width = this.splitContainer1.Panel1.Width;
            this.treeView1.Height = this.splitContainer1.Height;
            this.splitContainer2.Top = 0;
            this.splitContainer2.Left = 0;
            this.splitContainer2.Width = this.splitContainer1.Panel2.Width;
            this.splitContainer2.Height = this.ClientSize.Height - this.splitContainer3.Panel2.Height;
            this.tabControl1.Top = 0;
            this.tabControl1.Left = 0;
            this.tabControl1.Width = this.splitContainer2.Width - 5;
            this.tabControl1.Height = this.splitContainer2.Panel1.Height;
            // Tab pages are 10 px narrower than the container and 28 px shorter than its first
            // panel, leaving room for the tab headers; the list views then fill their page.
            this.tabPage1.Width = this.splitContainer2.Width - 10;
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
            // listView3 stops 100 px short of its page so the two 100 px wide variable buttons can
            // sit at its right edge, one under the other with a 10 px gap.
            this.listView3.Width = this.tabPage3.Width - 100;
            this.listView3.Height = this.tabPage3.Height;

            this.btAggiungiVariabile.Top = 0;
            this.btAggiungiVariabile.Left = this.listView3.Width;
            this.btAggiungiVariabile.Width = 100;
            this.btAggiungiVariabile.Height = 24;
            this.btAggiungiVariabile.Enabled = false;

            this.btRimuoviVariabile.Top = this.btAggiungiVariabile.Top + this.btAggiungiVariabile.Height + 10;
            this.btRimuoviVariabile.Left = this.listView3.Width;
            this.btRimuoviVariabile.Width = 100;
            this.btRimuoviVariabile.Height = 24;
            this.btRimuoviVariabile.Enabled = false;

            this.pnlctrl.Top = 0;
            this.pnlctrl.Left = 0;
            this.pnlctrl.Width = this.splitContainer2.Width - 5;
            this.pnlctrl.Height = this.splitContainer2.Panel2.Height - 5;
            this.pnlctrl.BorderStyle = BorderStyle.None;
            this.btOKSub.Visible = false;
            // btOKSub sits 10 px below the parameter panel, centred on it.
            this.btOKSub.Top = this.pnlctrl.Height + 10;
            this.btOKSub.Left = this.pnlctrl.Width / 2 - this.btOKSub.Width / 2;
            // Lays out the fields inside the parameter panel with the same arguments that the
            // showParPanel calls in Conferma and listView3_SelectedIndexChanged pass.
            VisPar.resizeParPanel(this.pnlctrl, false, 1, parH, btnW);
        }

        /// <summary>
        /// All splitter-moved and size-changed handlers in this form just rerun resize, so the
        /// whole layout follows any container change.
        /// </summary>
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
        /// Commits whatever the panel is still editing, validates the device's communications and
        /// ports, and closes the dialog only if every check passes or the user accepts the
        /// warnings.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            DialogResult response;

            // The pending edit is committed only for a node below the root. When the remembered
            // node is a frame and the panel shows one of its variables (tipoNodo EXTVAR), the
            // variable's child node is found by selectedVar.sVarName; if no child has that text,
            // nothing is committed.
            if (this.lastselectNode != null)
            {
                if (this.lastselectNode.Level > 0)
                {
                    if (getNodeType(this.lastselectNode.Name) == nodeType.EXTTRA)
                    {
                        if (this.tipoNodo == nodeType.EXTVAR)
                        {
                            int index = -1;
                            for (int k = 0; k < this.lastselectNode.Nodes.Count; k++)
                            {
                                if (this.lastselectNode.Nodes[k].Text == this.selectedVar.sVarName)
                                {
                                    index = k;
                                    break;
                                }
                            }
                            if (index >= 0)
                            {
                                TreeNode node = this.lastselectNode.Nodes[index];
                                Conferma(node);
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
                }
            }
            // Every communication must carry exactly one application protocol. The first one with
            // two or more, or with none, shows the matching error, sets Abort and stops the scan,
            // so at most one message appears.
            response = DialogResult.OK;
            foreach (CComunicazione comm
                     in this.curDev.pcolComunicazioni)
            {
                if (comm.mvarpcProtAppl.Count() > 1)
                {
                    response = DialogResult.Abort;
                    MessageBox.Show(Resources.Errore_doppio_protocollo, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    break;
                }

                if (comm.mvarpcProtAppl.Count() == 0)
                {
                    response = DialogResult.Abort;
                    MessageBox.Show(Resources.Errore_nessun_protocollo, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    break;
                }
            }

            List<long> duplicate;
            // The port check runs only after every communication passed the protocol count.
            // Results 1 and 10 are warnings the user may override with OK. Result 2 is an
            // information box whose only button leaves response at OK. Result 404 is asked last
            // and only while the answer is still OK. Result 0 shows nothing.
            if (response == DialogResult.OK)
            {
                int dup = this.check501502AndDuplicate(out duplicate);
                if (dup == 1)
                {
                    response = MessageBox.Show(Resources.Attenzione1 + "\r\n" + Resources.Con_protocollo_modbus_standard +
                                               "\r\n" + Resources.Eliminare_il_protocollo_su_por +
                                               "\r\n" + Resources.Continuare_comunque, "Port 501",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }
                else if (dup == 2)
                {
                    response = MessageBox.Show(Resources.Con_protocollo_modbus_standard, "Port 501",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (dup == 10)
                {
                    // For result 10 the conflicting ports are listed comma separated; duplicate
                    // {502, 1000} appears as "502, 1000." inside the message.
                    response = MessageBox.Show(
                        Resources.Attenzione1 + "\r\n" + Resources.Porte_TCP_protocollo_entrante_ + "\r\n" +
                        Resources.Eliminare_i_conflitti_su + string.Join(", ", duplicate) + ".\r\n" +
                        Resources.Continuare_comunque,
                        "TCP Ports", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }

                if (response == DialogResult.OK && dup == 404)
                {
                    response = MessageBox.Show(
                        Resources.Attenzione1 + "\r\nProtocollo centro non configurato su porta 502.\r\n" +
                        Resources.Continuare_comunque,
                        "Port 502", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }
            }

            // Both buttons clear xButton before calling Close; saveit records whether the dialog
            // ended through OK.
            if (response == DialogResult.OK)
            {
                xButton = false;
                this.saveit = true;
                base.Close();
            }
        }

        /// <summary>
        /// Closes without keeping changes: saveit is false and no pending panel edit is committed.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            xButton = false;
            this.saveit = false;
            base.Close();
        }

        /// <summary>
        /// Controlla per tutti i protocolli applicativi se sulla stessa porta ci sono protocolli applicativi diversi.
        /// Controlla se ci sono protocolli con porta 501 e contestualmente protocolli modbus standard.
        /// </summary>
        /// <returns>10 se ci sono porte TCP duplicate, 1 o 2 per i conflitti su porta 501/502, 404 se manca il protocollo centro, altrimenti 0</returns>
        private int check501502AndDuplicate(out List<long> duplicate)
        {
            // used collects every TCP port seen so far, and duplicate collects each port met a
            // second time. The VPN port (when the device is both VPN server and VPN enabled),
            // 9791, 22 and 80 are reserved up front, so any task or external network on one of
            // them counts as a duplicate.
            List<long> used = new List<long>();
            duplicate = new List<long>();
            bool has502NotFast = false;
            bool has501Fill = false;
            // Set when a P2P TCP/IP or GPRS dial-up task has no application protocol; it decides
            // the 404 result, which ranks below duplicates and the 501/502 results.
            bool bNoRete_GPRSDIALUP_also_has_502 = false;

            if(this.curDev.pbVPNServer && this.curDev.pbVPN && !used.Contains(this.curDev.pnVPN))
                used.Add(this.curDev.pnVPN);
            if(!used.Contains(9791))
                used.Add(9791);
            if(!used.Contains(22))
                used.Add(22);
            if(!used.Contains(80))
                used.Add(80);

            foreach(CComunicazione comm
                    in this.curDev.pcolComunicazioni)
            {
                // Tasks of type TTC_VUOTO are skipped entirely; every other task registers its
                // plPortTCP below.
                if(comm.peTipoTask != CComunicazione.ETipoTaskComm.TTC_VUOTO)
                {
                    if(comm.mvarpcProtAppl.Count == 0)
                    {
                        if(comm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP
                           || comm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                            bNoRete_GPRSDIALUP_also_has_502 = true;
                    }

                    // A GPRS dial-up task without protocols gets a new DPA_MODBUS_FAST_TCP
                    // protocol added to its collection, so this check changes the device data as
                    // well as reading it. The 404 flag above is already set by then.
                    if(comm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP
                       && comm.mvarpcProtAppl.Count == 0)
                    {
                        CComunicazione.CProtocolloApplicativo proto = new CComunicazione.CProtocolloApplicativo();
                        proto.peDescrittore =
                            CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP;
                        comm.mvarpcProtAppl.Add(proto);
                    }

                    // On port 502, any protocol other than DPA_MODBUS_FAST_TCP sets has502NotFast.
                    // The task's port is then registered with check502Fast false, so for tasks
                    // port 502 alone does not raise the flag; only the protocol type does.
                    if(comm.plPortTCP == 502)
                    {
                        foreach(CComunicazione.CProtocolloApplicativo prot
                                in comm.mvarpcProtAppl)
                        {
                            if(prot.peDescrittore !=
                               CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
                                has502NotFast = true;
                        }
                    }

                    this.duplicateAdd(ref used, ref duplicate, comm.plPortTCP, ref has502NotFast, ref has501Fill, false);
                }
            }

            // After the tasks, 502 is reserved whether or not a task used it, and 501 too once a
            // non-fast protocol sits on 502, so external networks on those ports are reported as
            // duplicates. For example, a task on 502 with a non-fast protocol reserves 501; an
            // incoming Modbus TCP device on 501 then lands in duplicate, also sets has501Fill, and
            // the result is 10.
            if(!used.Contains(502))
                used.Add(502);
            if(has502NotFast && !used.Contains(501))
                used.Add(501);
            // Only incoming Modbus TCP and TCP-to-serial networks hold ports. The first registers
            // each device's plPortDev; the second registers one port read from psOther.
            foreach(CExtDevice.CReteExt rete in this.curDev.pcolRetiExt)
            {
                if(rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                   rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCP_TO_SERIAL)
                {
                    if(rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCP_TO_SERIAL)
                    {
                        long port = -1;
                        try
                        {
                            // psOther is split on '|' and the second field parsed as the port, so
                            // "a|1000" gives 1000. With a single field, or any exception such as a
                            // null psOther, port stays -1 and nothing is registered.
                            if(rete.psOther.Split('|').Length > 1)
                                // ip|port
                                port = (long) SimulateVal.Val(rete.psOther.Split('|')[1]);
                        }
                        catch
                        {
                            // empty
                        }

                        if(port >= 0)
                            this.duplicateAdd(ref used, ref duplicate, port, ref has502NotFast, ref has501Fill);
                    }
                    else
                    {
                        foreach(CExtDevice.CExtDev dev in rete.pcolExtDev)
                        {
                            this.duplicateAdd(ref used, ref duplicate, dev.plPortDev, ref has502NotFast, ref has501Fill);
                        }
                    }
                }
            }

            // Results are ranked. Any duplicate gives 10 before the 502/501 cases are looked at.
            // Next comes 1 when port 502 got a non-fast protocol or an external network and a port
            // 501 was also seen, or 2 when no 501 was seen. Then comes 404, else 0.
            if(duplicate.Count > 0)
                return 10; // fai warning

            if(has502NotFast)
            {
                if(has501Fill)
                    return 1;
                else
                    return 2;
            }

            if(bNoRete_GPRSDIALUP_also_has_502)
                return 404;

            return 0; // tutto ok
        }

        /// <summary>
        /// Registers one port: the first time it goes into used, and every later time it is added
        /// to duplicate once, so ports 1000, 1000, 1000 leave duplicate holding 1000 a single time.
        /// Port 502 sets has502NotFast only when check502Fast is true (the default, used for
        /// external networks). Port 501 always sets has501Fill, whether or not it is doubled.
        /// </summary>
        private void duplicateAdd(ref List<long> used, ref List<long> duplicate, long port, ref bool has502NotFast,
            ref bool has501Fill, bool check502Fast = true)
        {
            if(port == 502)
            {
                if(check502Fast)
                    has502NotFast = true;
            }
            else if(port == 501)
                has501Fill = true;

            if(used.Contains(port))
            {
                if(false == duplicate.Contains(port))
                    duplicate.Add(port);
            }
            else
                used.Add(port);
        }

        /// <summary>
        /// Commits the panel like the first part of btOk_Click, but without validation or closing.
        /// With no tree selection but a selected row in listView1, it only rebuilds the view
        /// through refresh(). The node type is read from lastselectNode, not from the selected
        /// node.
        /// </summary>
        private void btOKSub_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            if((this.treeView1.SelectedNode == null) && (this.listView1.SelectedItems.Count < 1))
            {
                return;
            }

            if(this.treeView1.SelectedNode != null)
            {
                if(getNodeType(this.lastselectNode.Name) == nodeType.EXTTRA)
                {
                    if(this.tipoNodo == nodeType.EXTVAR)
                    {
                        int index = -1;
                        for(int k = 0;
                            k < lastselectNode.Nodes.Count;
                            k++)
                        {
                            if(this.lastselectNode.Nodes[k].Text == this.selectedVar.sVarName)
                            {
                                index = k;
                                break;
                            }
                        }
                        if(index >= 0)
                        {
                            TreeNode node = this.lastselectNode.Nodes[index];
                            Conferma(node);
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
            }
            else
            {
                this.refresh();
            }
        }


        /// <summary>
        /// Writes the parameter panel back into the object behind nodetosave and rebuilds that
        /// node. The kind comes from getNodeType on the node's Name, and the edited object is the
        /// node's Tag. The owning network is reached by climbing Parent, so the tree depth must
        /// match: device under network, frame two levels under it, variable three. Does nothing in
        /// import mode.
        /// </summary>
        private void Conferma(TreeNode nodetosave)
        {
            if (importMode)
                return;
            this.panel1.Visible = false;
            if (nodetosave != null)
            {
                nodeType slt = getNodeType(nodetosave.Name);
                // For a serial port node, the port number parsed from the name is written into the
                // local port object when it is above 0. Then the first external serial network, or
                // failing that the first serial communication task, with the same COM number
                // receives the panel values, and the whole view is rebuilt. External networks are
                // searched first, so if both use the port only the network is updated; when
                // neither owns it, only this node is refreshed.
                if (slt == nodeType.COM)
                {
                    CExtDevice.SerialPort comnum = getComNumberfromStr(nodetosave.Name);
                    if (comnum.pnComPort > 0)
                    {
                        PRITAZO.setParamVIS(ref comnum,
                            VisPar.saveParPanel(PRITAZO.getParamVIS(ref comnum), this.pnlctrl, this.curDev, false));
                    }

                    foreach (CExtDevice.CReteExt ext in this.curDev.pcolRetiExt)
                    {
                        if (ext.isTipoSerial() &&
                            ext.serial.pnComPort == findComNumberfromStr(nodetosave.Name))
                        {
                            PRITAZO.setParamVIS(ref ext.serial,
                                VisPar.saveParPanel(PRITAZO.getParamVIS(ref ext.serial), this.pnlctrl, this.curDev,
                                    false));
                            refresh();
                            return;
                        }
                    }

                    foreach (CComunicazione c
                             in this.curDev.pcolComunicazioni)
                    {
                        if (c.isTipoSerial() &&
                            c.serial.pnComPort == findComNumberfromStr(nodetosave.Name))
                        {
                            PRITAZO.setParamVIS(ref c.serial,
                                VisPar.saveParPanel(PRITAZO.getParamVIS(ref c.serial), this.pnlctrl, this.curDev,
                                    false));
                            refresh();
                            return;
                        }
                    }
                    refresh(comnum, nodetosave);
                }
                else
                {
                    if (slt == nodeType.EXTRETE)
                    {
                        if (nodetosave.Tag != null)
                        {
                            CExtDevice.CReteExt _ext = (CExtDevice.CReteExt)nodetosave.Tag;
                            PRITAZO.setParamVIS(ref _ext,
                                VisPar.saveParPanel(PRITAZO.getParamVIS(ref _ext), this.pnlctrl, this.curDev,
                                    false));
                        }

                        // The node rebuild runs inside BeginUpdate and EndUpdate, so the tree
                        // isn't redrawn while its children are replaced.
                        this.treeView1.BeginUpdate();
                        refresh((CExtDevice.CReteExt)nodetosave.Tag, nodetosave);
                        this.treeView1.EndUpdate();
                    }
                    else if (slt == nodeType.EXTDEV)
                    {
                        if (nodetosave.Tag != null)
                        {
                            CExtDevice.CExtDev _dev = (CExtDevice.CExtDev)nodetosave.Tag;
                            // Device parameters depend on the parent network's type and on the
                            // device's variable list arrVar, and both are passed to getParamVIS
                            // and setParamVIS.
                            PRITAZO.setParamVIS(ref _dev,
                                VisPar.saveParPanel(
                                    PRITAZO.getParamVIS(ref _dev, ((CExtDevice.CReteExt)nodetosave.Parent.Tag).peTipoRete,
                                        this.curDev.arrVar), this.pnlctrl, this.curDev, false),
                                ((CExtDevice.CReteExt)nodetosave.Parent.Tag).peTipoRete, this.curDev.arrVar);
                        }

                        this.treeView1.BeginUpdate();
                        refresh((CExtDevice.CExtDev)nodetosave.Tag, nodetosave);
                        this.treeView1.EndUpdate();
                    }
                    else if (slt == nodeType.EXTTRA)
                    {
                        CExtDevice.CTramaExt _trExt =
                            (CExtDevice.CTramaExt)nodetosave.Tag;

                        if (nodetosave.Tag != null)
                        {
                            _trExt =
                                (CExtDevice.CTramaExt)nodetosave.Tag;
                            PRITAZO.setParamVIS(ref _trExt,
                                VisPar.saveParPanel(
                                    PRITAZO.getParamVIS(ref _trExt,
                                        ((CExtDevice.CReteExt)nodetosave.Parent.Parent.Tag).peTipoRete),
                                    this.pnlctrl, this.curDev, false),
                                ((CExtDevice.CReteExt)nodetosave.Parent.Parent.Tag).peTipoRete);
                        }

                        // After the frame node is rebuilt, the panel is shown again from the
                        // node's Tag, read anew. The network type is found from the parent device
                        // through getReteFormDev, so the panel stays on the frame just saved.
                        refresh((CExtDevice.CTramaExt)nodetosave.Tag, nodetosave);

                        _trExt = (CExtDevice.CTramaExt)nodetosave.Tag;
                        VisPar.showParPanel(
                            PRITAZO.getParamVIS(ref _trExt,
                                CExtDevice.getReteFormDev(this.curDev.pcolRetiExt,
                                    (CExtDevice.CExtDev)nodetosave.Parent.Tag).peTipoRete), this.pnlctrl, this.curDev,
                            null, false, 1, parH, btnW, false, true, null, null);
                    }
                    else if (slt == nodeType.EXTVAR)
                    {
                        if (nodetosave.Tag != null)
                        {
                            CExtDevice.varExt _varExt = (CExtDevice.varExt)nodetosave.Tag;
                            // A variable's offsets are bit offsets when its network is Modbus-like
                            // and the frame's peTipoTrama has the bit of value 8 set. isOmronType
                            // is true for TRE_EXT_DEDIMPFC2 networks. Both flags shape the fields
                            // getParamVIS produces, so they must match the ones used when the
                            // panel was shown.
                            bool isBitOffsetType =
                                ((CExtDevice.CReteExt)nodetosave.Parent.Parent.Parent.Tag).isModbusLike() &&
                                ((((CExtDevice.CTramaExt)nodetosave.Parent.Tag).peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) != 0L);
                            bool isOmronType =
                                ((CExtDevice.CReteExt)nodetosave.Parent.Parent.Parent.Tag).peTipoRete ==
                                CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2;
                            PRITAZO.setParamVIS(ref _varExt,
                                VisPar.saveParPanel(
                                    PRITAZO.getParamVIS(ref _varExt, isBitOffsetType, ref this.curDev.arrVar, isOmronType),
                                    this.pnlctrl, this.curDev, false), ref this.curDev.arrVar);
                        }

                        refresh((CExtDevice.varExt)nodetosave.Tag, nodetosave);
                    }
                    else if (slt == nodeType.COMRETE)
                    {
                        if (nodetosave.Tag != null)
                        {
                            CComunicazione _com = (CComunicazione)nodetosave.Tag;
                            PRITAZO.setParamVIS(ref _com,
                                VisPar.saveParPanel(PRITAZO.getParamVIS(ref _com), this.pnlctrl, this.curDev,
                                    false));
                        }

                        refresh((CComunicazione)nodetosave.Tag, nodetosave);
                    }
                    else if (slt == nodeType.COMTASK)
                    {
                        if (nodetosave.Tag != null)
                        {
                            CComunicazione.CProtocolloApplicativo _prAppl =
                                (CComunicazione.CProtocolloApplicativo)nodetosave.Tag;
                            // The protocol is saved with the whole device passed by reference. The
                            // panel is then shown again with parChanged0 attached, so later field
                            // changes reach that handler.
                            PRITAZO.setParamVIS(ref _prAppl,
                                VisPar.saveParPanel(PRITAZO.getParamVIS(ref _prAppl, ref this.curDev), this.pnlctrl,
                                    this.curDev,
                                    false), ref this.curDev, false);

                            VisPar.showParPanel(
                                PRITAZO.getParamVIS(ref _prAppl, ref this.curDev),
                                this.pnlctrl, this.curDev,
                                new EventHandler(this.parChanged0), false, 1,
                                parH, btnW, false, true, null, _prAppl);

                            // DPA_IEC60870_104 protocols offer to copy their settings onto the
                            // device variables. psIPAddrCentro is split on '|'; if the field count
                            // differs from what getNumParamVIS reports for the enabled area, the
                            // protocol's default string from initStr is used instead. The second
                            // field is the delta V value, so fields "x|5|..." give 5.
                            if (_prAppl.peDescrittore ==
                                CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo
                                    .DPA_IEC60870_104)
                            {
                                string[] arr = _prAppl.psIPAddrCentro.Split(new char[] { '|' });
                                if (PRITAZO.getNumParamVIS(ref _prAppl, _prAppl.AreaEnabled) != arr.Count())
                                {
                                    arr = CComunicazione.CProtocolloApplicativo
                                        .initStr(_prAppl.peDescrittore).Split(new char[] { '|' });
                                }

                                double val = SimulateVal.Val(arr[1]);
                                bool setDeltaV = false;
                                // Delta V is applied only after a Yes. Delta T comes from an input
                                // box prefilled with 10, is parsed with SimulateVal.Val, and is
                                // applied only on OK.
                                if (MessageBox.Show("Settare per tutte le variabili il valore di delta V " + arr[1] + "?",
                                        "Settaggio delta V",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    setDeltaV = true;
                                string sval = "10";
                                double vald = 10;
                                bool setDeltaT = false;

                                if (InputBox.Show("Settaggio delta T",
                                        "Settare per tutte le variabili il valore di delta T?",
                                        ref sval, true, false) == DialogResult.OK)
                                {
                                    setDeltaT = true;
                                    vald = SimulateVal.Val(sval);
                                }

                                // Only non-digital variables in curDev.arrVar receive the values;
                                // digital ones keep theirs.
                                if (setDeltaV || setDeltaT)
                                {
                                    for (int i = 0; i < this.curDev.arrVar.Count; i++)
                                        if (!this.curDev.arrVar[i].isDigital())
                                        {
                                            if (setDeltaV)
                                                this.curDev.arrVar[i].rDeltaV = val;
                                            if (setDeltaT)
                                                this.curDev.arrVar[i].rDeltaT = vald;
                                        }
                                }
                            }
                            else if (
                                ((CComunicazione.CProtocolloApplicativo)nodetosave.Tag).peDescrittore ==
                                CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo
                                    .DPA_TCPSERIAL_OUTBOUND)
                            {
                                // An outbound TCP-serial protocol rebuilds the whole view and
                                // returns, skipping the node refresh below.
                                this.refresh();
                                return;
                            }
                        }

                        // Any exception from rebuilding the protocol node is swallowed, and the
                        // values saved above stay in place.
                        try
                        {
                            refresh((CComunicazione.CProtocolloApplicativo)nodetosave.Tag, nodetosave);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the object behind a list row. For anything but a CManager.Variabile, it selects
        /// the tree node holding that same object, then calls treeView1_AfterSelect directly with
        /// null arguments. The selection handling therefore runs even when the node is not found or
        /// was already selected and no event fires. A CManager.Variabile instead opens frmEditVar
        /// modally on the device, and the variable lists are rebuilt only when that form reports
        /// save. tag must not be null, since GetType is called on it.
        /// </summary>
        private void selnodefromtag(object tag)
        {
            CManager.Variabile tstVar = new CManager.Variabile();
            if (tag.GetType() != tstVar.GetType())
            {
                TreeNode node = this.nodefromtag(tag, this.treeView1.Nodes);
                if (node != null)
                {
                    this.treeView1.SelectedNode = node;
                }
                this.treeView1_AfterSelect(this, null);
            }
            else
            {
                frmEditVar edv = new frmEditVar();
                edv.device = this.curDev;
                edv.vVar = (CManager.Variabile)tag;
                if (edv.vVar != null)
                    edv.bED = true;
                edv.ShowDialog();
                if (edv.save)
                {
                    this.showAllsubVars();
                }
                edv.Dispose();
            }
        }

        /// <summary>
        /// Depth-first search, parents before their children, for the first node whose Tag is the
        /// same object reference as tag. Returns null when no node matches or the collection is
        /// empty.
        /// </summary>
        private TreeNode nodefromtag(object tag, TreeNodeCollection tnc)
        {
            TreeNode ret = null;
            foreach (TreeNode t in tnc)
            {
                if (tag == t.Tag)
                {
                    ret = t;
                    break;
                }
                else
                {
                    ret = this.nodefromtag(tag, t.Nodes);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Looks in another collection for the node that corresponds to node: by Tag reference when
        /// node has a Tag, otherwise by Name. The search is depth first like nodefromtag, and null
        /// means no match.
        /// </summary>
        private TreeNode find_nodefromNode(TreeNode node, TreeNodeCollection tnc)
        {
            TreeNode ret = null;
            foreach (TreeNode t in tnc)
            {
                if (node.Tag == t.Tag && node.Tag != null)
                {
                    ret = t;
                    break;
                }
                else if (node.Tag == null && node.Name == t.Name)
                {
                    ret = t;
                    break;
                }
                else
                {
                    ret = this.find_nodefromNode(node, t.Nodes);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Handles a click on the variables list; what it does depends on the depth of the selected
        /// tree node. The list's scroll position is kept in topIndexLV3, and when TopItem is
        /// unavailable the caught exception sets 0.
        /// </summary>
        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView3.SelectedItems.Count > 0)
                if (this.listView3.SelectedItems[0].Tag != null)
                {
                    try
                    {
                        this.topIndexLV3 = this.listView3.TopItem.Index;
                    }
                    catch
                    {
                        this.topIndexLV3 = 0;
                    }

                    // Outside the external network branch, the row just navigates to its object.
                    nodeType slt = getNodeType(this.treeView1.SelectedNode.Name);
                    if ((slt != nodeType.EXTVAR) && (slt != nodeType.EXTTRA) && (slt != nodeType.EXTDEV) &&
                        (slt != nodeType.EXTRETE))
                    {
                        this.selnodefromtag(this.listView3.SelectedItems[0].Tag);
                    }
                    else if (this.treeView1.SelectedNode.Level < 4)
                    {
                        // At network or device level (below 4), the row's name is remembered and
                        // skip is raised, so a reentrant call of this handler skips the branch for
                        // levels above 4. The tree then jumps to the row's node. The tree
                        // selection moves to that node's parent, which is collapsed. The list row
                        // with the remembered name is selected again and scrolled into view; with
                        // no match, the first row is used.
                        String varn = null;
                        varn = this.listView3.SelectedItems[0].Text;
                        this.skip = true;

                        this.selnodefromtag(this.listView3.SelectedItems[0].Tag);

                        this.skip = false;

                        this.treeView1.SelectedNode = this.treeView1.SelectedNode.Parent;
                        this.treeView1.SelectedNode.Collapse();
                        int index = 0;
                        for (int k = 0;
                            k < this.listView3.Items.Count;
                            k++)
                        {
                            if (this.listView3.Items[k].Text == varn)
                            {
                                index = k;
                                break;
                            }
                        }

                        this.listView3.Items[index].Selected = true;
                        this.listView3.Items[index].Focused = true;
                        this.listView3.EnsureVisible(index);
                        return;
                    }
                    else if (this.treeView1.SelectedNode.Level == 4)
                    {
                        int i = 0;

                        // At frame level (4), the variables tab, index 2, is brought forward
                        // first.
                        if (this.tabControl1.SelectedIndex < 2)
                            this.tabControl1.SelectedIndex = 2;

                        // Before switching rows, the edit still open in the panel is committed.
                        // That is either the frame itself or the previously edited variable, found
                        // among lastselectNode's children by selectedVar.sVarName.
                        if (this.tipoNodo == nodeType.EXTTRA)
                        {
                            Conferma(this.treeView1.SelectedNode);
                        }
                        else if (this.tipoNodo == nodeType.EXTVAR)
                        {
                            int index = -1;
                            for (int k = 0;
                                k < this.lastselectNode.Nodes.Count;
                                k++)
                            {
                                if (this.lastselectNode.Nodes[k].Text == this.selectedVar.sVarName)
                                {
                                    index = k;
                                    break;
                                }
                            }

                            if (index >= 0)
                            {
                                TreeNode node = this.lastselectNode.Nodes[index];
                                Conferma(node);

                                int nameind = -1;
                                int offind = -1;
                                int bitind = -1;

                                // The row of the committed variable is updated in place. Its
                                // columns are found by header text, so renaming the headers
                                // "Variabile", "Offset byte" or "Offset bit" stops the matching
                                // cell from updating.
                                for (int k = 0; k < this.listView3.Columns.Count; k++)
                                {
                                    if (this.listView3.Columns[k].Text == "Variabile")
                                        nameind = k;
                                    if (this.listView3.Columns[k].Text == "Offset byte")
                                        offind = k;
                                    else if (this.listView3.Columns[k].Text == "Offset bit")
                                        bitind = k;
                                }

                                bool isBitOffsetType =
                                    ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag)
                                    .isModbusLike() &&
                                    ((((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) !=
                                     0L);
                                int lvindex = -1;
                                for (int k = 0;
                                    k < this.listView3.Items.Count;
                                    k++)
                                {
                                    if (this.listView3.Items[k].Text == this.selectedVar.sVarName)
                                    {
                                        lvindex = k;
                                        break;
                                    }
                                }

                                if (nameind >= 0)
                                    this.listView3.Items[lvindex].SubItems[nameind].Text =
                                        ((CExtDevice.varExt)this.lastselectNode.Nodes[index].Tag).psvarName.ToString();
                                // For bit-offset frames, the stored byteoffs is the bit offset: it
                                // goes into the bit column and the byte column shows 0, so
                                // byteoffs 17 shows as Offset bit 17 and Offset byte 0. Otherwise
                                // the two columns show byteoffs and bitoffs as stored.
                                if (!isBitOffsetType)
                                {
                                    if (offind >= 0)
                                        this.listView3.Items[lvindex].SubItems[offind].Text =
                                            ((CExtDevice.varExt)this.lastselectNode.Nodes[index].Tag).byteoffs
                                            .ToString();
                                    if (bitind >= 0)
                                        this.listView3.Items[lvindex].SubItems[bitind].Text =
                                            ((CExtDevice.varExt)this.lastselectNode.Nodes[index].Tag).bitoffs
                                            .ToString();
                                }
                                else
                                {
                                    if (bitind >= 0)
                                        this.listView3.Items[lvindex].SubItems[bitind].Text =
                                            ((CExtDevice.varExt)this.lastselectNode.Nodes[index].Tag).byteoffs
                                            .ToString();
                                    if (offind >= 0)
                                        this.listView3.Items[lvindex].SubItems[offind].Text = "0";
                                }
                            }
                        }

                        // The clicked row's variable node is found by Tag reference among the
                        // frame's children, or the first child if none matches. Its parameters are
                        // shown in the panel with the same bit-offset and isOmronType rules as
                        // Conferma, and tipoNodo marks the panel as editing a variable.
                        for (int k = 0;
                            k < this.treeView1.SelectedNode.Nodes.Count;
                            k++)
                        {
                            if (this.treeView1.SelectedNode.Nodes[k].Tag == this.listView3.SelectedItems[0].Tag)
                            {
                                i = k;
                                break;
                            }
                        }

                        CExtDevice.varExt _varExt =
                            (CExtDevice.varExt)this.treeView1.SelectedNode.Nodes[i].Tag;
                        bool isBitOffsetType2 =
                            ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag).isModbusLike() &&
                            ((((CExtDevice.CTramaExt)this.treeView1.SelectedNode.Tag).peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) != 0L);
                        bool isOmronType =
                            ((CExtDevice.CReteExt)this.treeView1.SelectedNode.Parent.Parent.Tag).peTipoRete ==
                            CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2;
                        VisPar.showParPanel(
                            PRITAZO.getParamVIS(ref _varExt, isBitOffsetType2, ref this.curDev.arrVar, isOmronType),
                            this.pnlctrl, this.curDev, null, false, 1, parH, btnW, false, true, null, null);
                        this.splitContainer2.Panel2.Visible = true;
                        this.tipoNodo = nodeType.EXTVAR;



                        // The clicked variable's name and offsets are copied into selectedVar now,
                        // before any panel edit is saved, and the next commit finds the node by
                        // this name. Here the node is looked up by matching its text to the row's
                        // first cell.
                        string orig_varname;
                        int orig_byteoff;
                        int orig_bitoff;
                        i = 0;
                        for (int k = 0;
                            k < this.treeView1.SelectedNode.Nodes.Count;
                            k++)
                        {
                            if (this.treeView1.SelectedNode.Nodes[k].Text ==
                                this.listView3.SelectedItems[0].SubItems[0].Text)
                            {
                                i = k;
                                break;
                            }
                        }

                        orig_varname = ((CExtDevice.varExt)this.treeView1.SelectedNode.Nodes[i].Tag).psvarName;
                        orig_byteoff = ((CExtDevice.varExt)this.treeView1.SelectedNode.Nodes[i].Tag).byteoffs;
                        orig_bitoff = ((CExtDevice.varExt)this.treeView1.SelectedNode.Nodes[i].Tag).bitoffs;

                        this.selectedVar = new CExtDevice.varExt(orig_varname, orig_byteoff, orig_bitoff);
                    }
                    else if ((this.treeView1.SelectedNode.Level > 4) && !this.skip)
                    {
                        String orig_varname = ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).psvarName;
                        int orig_byteoff = ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).byteoffs;
                        int orig_bitoff = ((CExtDevice.varExt)this.treeView1.SelectedNode.Tag).bitoffs;
                        this.selectedVar = new CExtDevice.varExt(orig_varname, orig_byteoff, orig_bitoff);
                        this.lastselectNode = this.treeView1.SelectedNode.Parent;
                        this.treeView1.SelectedNode.Parent.Collapse();
                    }
                }
        }

        /// <summary>
        /// Keeps listView2's scroll position in topIndexLV2 (0 when TopItem is unavailable) and
        /// moves to the row's object.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView2.SelectedItems.Count > 0)
                if (this.listView2.SelectedItems[0].Tag != null)
                {
                    try
                    {
                        this.topIndexLV2 = this.listView2.TopItem.Index;
                    }
                    catch
                    {
                        this.topIndexLV2 = 0;
                    }

                    this.selnodefromtag(this.listView2.SelectedItems[0].Tag);
                }
        }

        /// <summary>
        /// Moves to the object of the selected row; rows without a Tag are ignored.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
                if (this.listView1.SelectedItems[0].Tag != null)
                {
                    this.selnodefromtag(this.listView1.SelectedItems[0].Tag);
                }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void listView3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The form's own size change reruns the same full layout as the container events.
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
        /// Clicking the current sort column flips between ascending and descending; clicking
        /// another column sorts it ascending. lvwColumnSorter1 keeps the column and order, and Sort
        /// applies them while drawing is suspended.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.listView1.BeginUpdate();

            if (e.Column == this.lvwColumnSorter1.SortColumn)
            {
                if (this.lvwColumnSorter1.Order == SortOrder.Ascending)
                    this.lvwColumnSorter1.Order = SortOrder.Descending;
                else
                    this.lvwColumnSorter1.Order = SortOrder.Ascending;
            }
            else
            {
                this.lvwColumnSorter1.SortColumn = e.Column;
                this.lvwColumnSorter1.Order = SortOrder.Ascending;
            }

            this.listView1.Sort();

            this.listView1.EndUpdate();
        }
    }
}
