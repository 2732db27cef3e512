/*
 * Edits one unit held in Device. chnNsaveDescPwd validates the header fields and copies the
 * controls into Device. The send, save and close paths all call it first, so they work on current
 * values. Sub-editors receive a clone of Device, and their result replaces it only when they
 * report a save, so a cancelled dialog leaves Device untouched. After each successful save,
 * lastDeviceSaved holds a clone of Device, and requireSave marks changes that the form did not
 * make. The close handler compares that snapshot with Device, plus the flag, to decide whether to
 * ask about saving.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Web;
using System.Reflection;
using static Configuratore.CManager;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        #region "FUNZIONI"

        /// <summary>
        /// Returns true only when every check passes. The address, name and display-port checks run
        /// before any field is written, so their failures leave Device unchanged. The remote-IP
        /// check and an invalid combo selection fail after fields have already been assigned. Any
        /// exception is logged and becomes false.
        /// </summary>
        private Boolean chnNsaveDescPwd()
        {
            try
            {
                int rtuAddress = (int)SimulateVal.Val(txtRTUAddress.Text);
                // The accepted range is 1 to 65534, so 0, negative values and 65535 or more are
                // refused.
                if (rtuAddress <= 0 || rtuAddress > 65534)
                {
                    MessageBox.Show(Properties.Resources.ModBus_Address_non_può_avere_v, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A low byte of 0 or 255 only shows an informational message and does not stop the
                // save. For example, 512 gives 512 % 256 = 0 and 767 gives 767 % 256 = 255. The
                // message is skipped when the address equals the one already stored, so it appears
                // only when the address changes.
                if (rtuAddress % 256 == 0 && Device.nIdRtuAddr != rtuAddress)
                {
                    MessageBox.Show("UI Modbus: 0", Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (rtuAddress % 256 == 255 && Device.nIdRtuAddr != rtuAddress)
                {
                    MessageBox.Show("UI Modbus: 255", Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (String.IsNullOrWhiteSpace(txtTag.Text))
                {
                    MessageBox.Show(Properties.Resources.Il_nome_della_periferica_non_p, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // A display COM number is refused when any serial entry in pcolComunicazioni or
                // pcolRetiExt already uses the same pnComPort. For example, a display on 3
                // conflicts with an external network on COM 3.
                if (Device.pnserialDisplay > 0)
                {
                    if (Device.pcolComunicazioni.Exists(p => p.isTipoSerial() && p.serial.pnComPort == this.Device.pnserialDisplay) || Device.pcolRetiExt.Exists(p => p.isTipoSerial() && p.serial.pnComPort == this.Device.pnserialDisplay))
                    {
                        MessageBox.Show(Properties.Resources.Eliminare_i_conflitti_su + "COM" + this.Device.pnserialDisplay.ToString() + ": Display " + Properties.Resources._già_inserita_in + Properties.Resources.Layer_comunicazione, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // From here on the fields are written unconditionally. The address is parsed from
                // the text box again instead of reusing rtuAddress.
                Device.psNumTelefono = txtSIM.Text;
                Device.password1 = txtPwdLiv1.Text;
                Device.password2 = txtPwdLiv2.Text;
                Device.password3 = txtPwdLiv3.Text;
                Device.passwordCentripeta = txtPwdLivCent.Text;
                Device.version = txtVersion.Text;
                Device.pinSim = txtPIN.Text;
                Device.bVisOraLegale = chbOraLegaleInVisualizzazione.Checked;
                Device.nIdRtuAddr = (int)SimulateVal.Val(txtRTUAddress.Text);
                Device.tag = txtTag.Text;
                Device.sDescrizione = txtDescrizione.Text;
                Device.sUbicazione = txtUbicazione.Text;
                Device.pfLong = SimulateVal.Val(txtLongitudine.Text);
                Device.pfLat = SimulateVal.Val(txtLatitudine.Text);

                if (Device.nTipoDevice == Device_Tipo.idCommerciale.DEVISU_REPLICA || Device.nTipoDevice == Device_Tipo.idCommerciale.DEVISU_REPLICA_ITG)
                {
                    if (chkRemote.Checked)
                    {
                        if (!CUtility.IsIP(ipRemote.Text))
                        {
                            MessageBox.Show(Properties.Resources.IP_remoto_non_valido, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        if (!CUtility.IsIP(ipRemote.Text))
                        {
                            ipRemote.Text = "192.168.0.234";
                        }
                    }

                    Device.enableRemoteDisplay = chkRemote.Checked;
                    this.Device.ipRemoteDisplay = ipRemote.Text.Trim();
                    // The port is masked to 16 bits instead of being range-checked, so 70000 is
                    // stored as 70000 - 65536 = 4464.
                    this.Device.portRemoteDisplay = (int)SimulateVal.Val(portRemote.Text) & 65535;
                }
                else
                {
                    this.chkRemote.Checked = false;
                    this.Device.enableRemoteDisplay = false;
                }

                // enableEVC follows the check box only for the four listed types and is cleared
                // for every other type, whatever the box shows.
                if (Device.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW)
                {
                    Device.enableEVC = chkIsEVC.Checked;
                }
                else
                {
                    Device.enableEVC = false;
                }

                // The selected item's Value is multiplied by 60, so an item value of 2 gives 120
                // and 5.5 gives 330. When the variable list holds the holding register at 65440,
                // its preset receives the same number. SelectedIndex must be valid; -1 throws, and
                // the catch turns that into false.
                Device.nFusoOrarioLoc = ((int)(SimulateVal.Val(((ListItem)cmbFuse1.Items[cmbFuse1.SelectedIndex]).Value) * 60));
                Variabile v = Device.arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65440);
                if (v != null)
                    v.fPreset = Device.nFusoOrarioLoc;

                // Same for the second combo, stored in nFusoOrarioCentro and mirrored into the
                // holding register at 65442. v is cleared before the second lookup.
                Device.nFusoOrarioCentro = ((int)(SimulateVal.Val(((ListItem)cmbFuse2.Items[cmbFuse2.SelectedIndex]).Value) * 60));
                v = null;
                v = Device.arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65442);
                if (v != null)
                    v.fPreset = Device.nFusoOrarioCentro;

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        #endregion

        #region "eventi principali"

        private void txtTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters flagged by isNOT_OPC_Char are marked handled, so they never reach the tag
            // text box while typing.
            if (CUtility.isNOT_OPC_Char(e.KeyChar))
                e.Handled = true;
        }
        
        /// <summary>
        /// Sending is blocked entirely in the read-only state. In the read-send state it is allowed
        /// only while Device still serializes identically to lastDeviceSaved, so only an unchanged
        /// configuration can go out.
        /// </summary>
        private void connessioneRTUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Device.isOnlyReadable())
            {
                MessageBox.Show("Omnia State: " + Device.omnia_stateclient.ToString() + ". \r\n" + Properties.Resources.Modifica_impossibile, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (Device.isOnlyReadSend() && !CUtility.serializeComparerJSon(lastDeviceSaved, Device))
            {
                MessageBox.Show("Omnia State: " + Device.omnia_stateclient.ToString() + ". \r\nImpossibile inviare una configurazione modificata.", Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The editors are closed and Devisu labels checked before chnNsaveDescPwd commits
                // the form. The duplicate checks that follow read Device.tag and Device.psPublic,
                // so they see the values just committed.
                if (!closeLadder(true))
                    return;
                if (!closeLogicLab(true))
                    return;

                if (Device.isDevisuLike())
                    Device.checkLabelDevisu();
                
                // publicIpOld stays empty unless a public IP is both set and enabled. After a
                // read, it decides which of the two questions about the connection IP is asked.
                string publicIpOld = "";

                // In the read-send state the form's edits are not taken (they cannot be saved
                // either), so the configuration that goes out is the unchanged one compared above.
                if (!Device.isOnlyReadSend() && !chnNsaveDescPwd())
                    return;

                if (!String.IsNullOrEmpty(Device.psPublic) && Device.pbPublic)
                {
                    publicIpOld = Device.psPublic;
                    if (Program.usedPublicIP.Contains(Device.psPublic) && MessageBox.Show(Properties.Resources.Attenzione_L_ip_pubblico_di_qu, Properties.Resources.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.Yes)
                        return;
                }

                if (!String.IsNullOrEmpty(Device.tag) && Program.usedName.Contains(Device.tag))
                {
                    MessageBox.Show(Properties.Resources.Attenzione_Il_nome_di_questa_p, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // For SB-like units, identical primary and secondary IPs, compared as numbers
                // through IPtolong, block the send only when neither VLAN is above 0.
                if (Device.isSBLike() && !String.IsNullOrEmpty(Device.sIpSecondary) && CUtility.IPtolong(Device.psIPaddr) == CUtility.IPtolong(Device.sIpSecondary) && Device.vlan <= 0 && Device.vlan_secondary <= 0)
                {
                    MessageBox.Show(Properties.Resources.Ip_locale_periferica + Device.psIPaddr + "\r\nSecondary " + Properties.Resources.Ip_locale_periferica + Device.sIpSecondary + "\r\n" + Properties.Resources.Errore_bloccante, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The send dialog works on a clone, so Device is replaced only on the READ path.
                // device_srv_conn keeps the pre-read copy, whose psIPaddr is compared with
                // ipConnectionRead below; the object built by new Device is overwritten at once by
                // the clone.
                frmSendData f = new frmSendData();
                Device device_srv_conn = new Device(Device.nTipoDevice);
                device_srv_conn = Device.clone();
                f.gcCurrentUnit = device_srv_conn;

                f.useCyber = Program.gblSet.cyberSecurity ? true : true;

                this.Show();
                f.ShowDialog();

                // sRetSend picks what is taken back from the dialog. READ replaces the whole
                // Device and reloads the form. PartREAD only warns. READPARAM copies the ITG payload, and
                // variables and version only when sb has text. Anything else copies the version and, when
                // present, sensoriCalib.
                if (sRetSend == "READ")
                {
                    MessageBox.Show(Properties.Resources.Attenzione_la_configurazione_v0);
                    Device = f.gcCurrentUnit;
                    if (Device != null)
                    {
                        // txtTag is refreshed first. Then loadDev and clearloadIO rebuild the rest
                        // of the form from the read configuration, and checkUmis runs on it.
                        txtTag.Text = Device.tag.ToString();
                    }
                    loadDev();
                    clearloadIO();
                    Device.checkUmis(ref Program.m_clsDBManager);
                    // With an old public IP, overwriting is offered only when the read IP differs
                    // from both the unit's local IP and the old public IP; if the read went
                    // through the old public IP, nothing is asked. Without an old public IP, the
                    // question is whether to adopt the read IP at all. A Yes in either case copies
                    // the IP and both ports and enables the public address.
                    if (!String.IsNullOrEmpty(publicIpOld))
                    {
                        if (!String.IsNullOrEmpty(ipConnectionRead) && device_srv_conn.psIPaddr != ipConnectionRead && ipConnectionRead != publicIpOld && MessageBox.Show(Properties.Resources.Sovrascrivere_l_ip_pubblico_de + publicIpOld + Properties.Resources._con_l_ip_utilizzato_per_la_le + ipConnectionRead + ")?", Properties.Resources.Attenzione, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Device.psPublic = ipConnectionRead;
                            Device.pnPublicSSH = portSSHConnectionRead;
                            Device.pnPublicMODBUS = portMODBUSConnectionRead;
                            Device.pbPublic = true;
                        }
                    }
                    else if (!String.IsNullOrEmpty(ipConnectionRead) && device_srv_conn.psIPaddr != ipConnectionRead && MessageBox.Show(Properties.Resources.Utilizzare_come_ip_di_connessi + ipConnectionRead + Properties.Resources.res0, Properties.Resources.Attenzione, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Device.psPublic = ipConnectionRead;
                        Device.pnPublicSSH = portSSHConnectionRead;
                        Device.pnPublicMODBUS = portMODBUSConnectionRead;
                        Device.pbPublic = true;
                    }

                    DialogResult yn = DialogResult.Yes;
                    // Blocks of tipo 1, 2 or 3 are kept unless the user answers No. With none
                    // present, yn stays Yes and nothing is asked.
                    if (Device.blocks.Exists(p => p.tipo == 1 || p.tipo == 2 || p.tipo == 3))
                    {
                        yn = MessageBox.Show(Properties.Resources.La_configurazione_letta_contie, Properties.Resources.Raggruppamenti, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (yn == DialogResult.No)
                    {
                        try
                        {
                            // i-- after RemoveAt re-examines the slot that the next block just
                            // moved into. For tipo values [1, 2, 5]: at i=0 the 1 is removed,
                            // giving [2, 5]; i goes back to 0 and the 2 is removed, giving [5];
                            // the 5 is kept.
                            for (int i = 0; i < Device.blocks.Count; i++)
                            {
                                if (Device.blocks[i].tipo == 1 || Device.blocks[i].tipo == 2 || Device.blocks[i].tipo == 3)
                                {
                                    Device.blocks.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (sRetSend == "PartREAD")
                {
                    MessageBox.Show(Properties.Resources.Attenzione_la_configurazione_v);
                }
                else if (sRetSend == "READPARAM")
                {
                    // btItg reads the ITG payload back into the dialog's unit.
                    Device.Files[(int)CManager.FileId.OTHER] = f.gcCurrentUnit.Files[(int)CManager.FileId.OTHER];
                    if (sb != null && sb.Length > 0)
                    {
                        new frmText() { strText = sb.ToString() }.ShowDialog();
                        Device.arrVar = f.gcCurrentUnit.arrVar;
                        Device.version = f.gcCurrentUnit.version;
                        txtVersion.Text = Device.version;
                    }
                }
                else
                {
                    // The fallback branch always copies the version, but copies sensoriCalib only
                    // when the dialog's unit is not null.
                    Device.version = f.gcCurrentUnit.version;
                    txtVersion.Text = Device.version;
                    if (f.gcCurrentUnit != null)
                        Device.sensoriCalib = f.gcCurrentUnit.sensoriCalib;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        private void testComunicazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TLOG units open frmMonitor on the live Device. Other units get a clone in
            // frmWinAquaLog, which therefore cannot change Device. Afterwards the historic-trend
            // menu item is shown only when the database holds at least one historic variable for
            // Device.nID.
            if (Device.isTLOG())
            {
                frmMonitor f = new frmMonitor();
                f.device = Device;
                f.ShowDialog();
            }
            else
            {
                frmWinAquaLog f = new frmWinAquaLog();
                f.gcCurrentUnit = Device.clone();
                this.Show();
                f.ShowDialog();
            }
            //Evidenzia Dati Storici
            visualizzaTrandStoriciToolStripMenuItem.Visible = CManager.DatiStorici.GetVarStorici(ref Program.m_clsDBManager, Device.nID).Count > 0;
        }

        private void riassuntoStoriciToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void salvaTuttoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu save passes requireLadderClose = false, while the close handler calls
            // salvaTutto with the defaults.
            salvaTutto(false);
        }
        /// <summary>
        /// Returns true only after Device has been written to the database; every false result
        /// leaves lastDeviceSaved and requireSave unchanged. bSilent suppresses the success message
        /// and the duplicate-address prompts, and accepts a generated address without asking.
        /// requireLadderClose is passed to both editor-close calls.
        /// </summary>
        private bool salvaTutto(bool requireLadderClose = true, bool bSilent = false)
        {
            if (Device.isOnlyReadable() || Device.isOnlyReadSend())
            {
                MessageBox.Show("Omnia State: " + Device.omnia_stateclient.ToString() + ". \r\n" + Properties.Resources.Modifica_impossibile, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!chnNsaveDescPwd()) { Cursor = Cursors.Default; return false; }
                bool publicIpOk = false;
                // The duplicate public-IP check is skipped for AQL-like units whose public address
                // starts with 192.168. publicIpOk then stays false, so the always-on GPRS question
                // below can still appear for them.
                if (!String.IsNullOrEmpty(Device.psPublic))
                {
                    if (!Device.isAqlLike() || !Device.psPublic.StartsWith("192.168."))
                    {
                        if (!Program.usedPublicIP.Contains(Device.psPublic) || MessageBox.Show(Properties.Resources.Attenzione_L_ip_pubblico_di_qu, Properties.Resources.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                        { publicIpOk = true; }
                        else { Cursor = Cursors.Default; return false; }
                    }
                }
                //Controllo gprs sempre acceso e ip pubblico non settato
                if (!publicIpOk && Device.isAqlLike() && Device.aquaComm.lSecON == 65534 && MessageBox.Show("GPRS sempre acceso ma IP pubblico non settato correttamente. Continuare ugualmente?", Properties.Resources.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                if (!String.IsNullOrEmpty(Device.tag) && Program.usedName.Contains(Device.tag))
                {
                    MessageBox.Show(Properties.Resources.Attenzione_Il_nome_di_questa_p, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return false;
                }
                // A duplicate RTU address is tolerated for TLOG and EPLOG_EVO_FIO units. When
                // bDuplicate_RTU_Address is on and the call is not silent, OK keeps the duplicate.
                // Otherwise the save continues only with a newly generated address, accepted by
                // Yes or by bSilent.
                if (Program.usedIdRtu.Contains(Device.nIdRtuAddr) && !Device.isTLOG() && Device.nTipoDevice != Device_Tipo.idCommerciale.EPLOG_EVO_FIO)
                {
                    String message = "RTU Address " + Properties.Resources.già_utilizzato + ".\r\n" + Properties.Resources.Continuare_comunque;
                    if (Program.gblSet.bDuplicate_RTU_Address && !bSilent)
                    {
                        if (MessageBox.Show(message, Properties.Resources.Attenzione, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK) { Cursor = Cursors.Default; }
                        else { Cursor = Cursors.Default; return false; }
                    }
                    else
                    {
                        message = "RTU Address " + Properties.Resources.già_utilizzato + ".\r\n" + Properties.Resources.Impossibile_continuare0 + "\r\n" + Properties.Resources.Si_vuole_generarne_uno_non_uti;
                        if (bSilent || MessageBox.Show(message, Properties.Resources.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes) { }
                        else { Cursor = Cursors.Default; return false; }
                        // The search increments the address and wraps from 65534 to 1, so it never
                        // produces 0 or 65535. For example, with 65534 and 1 both used, it settles
                        // on 2. The text box is updated so the form matches Device.
                        while (Program.usedIdRtu.Contains(Device.nIdRtuAddr))
                        {
                            if (Device.nIdRtuAddr == 65534)
                                Device.nIdRtuAddr = 1;
                            else
                                Device.nIdRtuAddr++;
                        }
                        txtRTUAddress.Text = Device.nIdRtuAddr.ToString();

                        Cursor = Cursors.Default;
                    }
                }
                // checkIsAllOk runs before the ladder and LogicLab editors are closed, so a
                // failure here leaves them open.
                if (!Device.arrVar.checkIsAllOk(Device))
                {
                    Cursor = Cursors.Default;
                    return false;
                }

                if (!closeLadder(requireLadderClose))
                    return false;

                if (!closeLogicLab(requireLadderClose))
                    return false;
                
                // Slots 1 to 7 of Device.Files are refilled from the database for Device.nID
                // before saving. Slot 0 is not touched here.
                for (int i = 1; i <= 7; i++)
                {
                    Device.Files[i] = CManager.FileReadOnDBHex(ref Program.m_clsDBManager, Device.nID, i);
                }

                try
                {
                    // For URM-like units, the per-process file tmp<ProcId>.urm is promoted to
                    // <tag>.urm. Any existing target is deleted first because File.Copy without
                    // overwrite throws when the target exists. Each delete loop repeats until the
                    // file is gone, showing a message after every failed attempt. Any other error
                    // in this block is swallowed and the save continues.
                    if (File.Exists(Program.pathConfig + "tmp" + Program.ProcId.ToString() + ".urm") && Device.isURM_Like())
                    {
                        while (File.Exists(Program.pathConfig + Device.tag + ".urm"))
                        {
                            try
                            {
                                File.Delete(Program.pathConfig + Device.tag + ".urm");
                            }
                            catch
                            {
                                MessageBox.Show("File " + Program.pathConfig + Device.tag + ".urm " + Properties.Resources._già_esistente_eliminarlo_manu);
                            }
                        }
                        File.Copy(Program.pathConfig + "tmp" + Program.ProcId.ToString() + ".urm", (Program.pathConfig + Device.tag + ".urm"));
                        while (File.Exists(Program.pathConfig + "tmp" + Program.ProcId.ToString() + ".urm"))
                        {
                            try
                            {
                                File.Delete(Program.pathConfig + "tmp" + Program.ProcId.ToString() + ".urm");
                            }
                            catch
                            {
                                MessageBox.Show("File " + Program.pathConfig + "tmp" + Program.ProcId.ToString() + ".urm " + Properties.Resources._già_esistente_eliminarlo_manu);
                            }
                        }
                    }
                }
                catch
                {

                }

                if (Device.psVPNIP != null && Device.psVPNIP != "" && Device.pbVPNipFrmSrvr)
                {
                    // This only warns about the VPN settings; the save goes on.
                    MessageBox.Show(Properties.Resources.Incongruenza_config_VPN + "\r\n" + Properties.Resources.Incongruenza_config_VPN_descrizione, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // For every variable of logic type ED, counts the external-network variables
                // across all networks, devices and frames whose psvarName equals its sTag. More
                // than one match lists it as associated several times, zero lists it as not
                // associated, and exactly one is accepted. Both lists are warnings only and never
                // stop the save.
                String sMultiVar = "";
                String sNoVar = "";
                foreach (Variabile v in Device.arrVar)
                {
                    int nExtVarMatches = 0;
                    if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                    {
                        foreach (CExtDevice.CReteExt r in this.Device.pcolRetiExt)
                        {
                            foreach (CExtDevice.CExtDev r2 in r.pcolExtDev)
                            {
                                foreach (CExtDevice.CTramaExt t in r2.pcolTrame)
                                {
                                    foreach (CExtDevice.varExt ext in t.pcolTV)
                                    {
                                        if (ext.psvarName == v.sTag)
                                        {
                                            nExtVarMatches++;
                                        }
                                    }
                                }
                            }
                        }

                        if (nExtVarMatches > 1)
                        {
                            sMultiVar += "\r\n- " + v.sTag;
                        }
                        else if (nExtVarMatches == 0)
                        {
                            sNoVar += "\r\n- " + v.sTag;
                        }
                    }

                }

                // Each list starts with "\r\n- ", so the first element of the split is empty. With
                // 40 names there are 41 elements; Take(30) keeps the empty one and 29 names, then
                // "..." is appended. Lists of up to 29 names are shown whole.
                String[] stringsToCut_NovAr = sNoVar.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                if (stringsToCut_NovAr.Length > 30)
                {
                    sNoVar = String.Join(Environment.NewLine, stringsToCut_NovAr.Take(30));
                    sNoVar += "\n\r...";
                }
                String[] stringsToCut_MovAr = sMultiVar.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                if (stringsToCut_MovAr.Length > 30)
                {
                    sMultiVar = String.Join(Environment.NewLine, stringsToCut_MovAr.Take(30));
                    sMultiVar += "\n\r...";
                }

                if (sMultiVar != "")
                {
                    MessageBox.Show(Properties.Resources.Variabile_associata_piu_volte + sMultiVar, Properties.Resources.Attenzione);
                }

                if (sNoVar != "")
                {
                    MessageBox.Show(Properties.Resources.Variabile_non_associata + sNoVar, Properties.Resources.Attenzione);
                }

                // The clone taken after savetoDB becomes the baseline that the close handler
                // compares against, and requireSave is cleared with it.
                Device.isModified = true;
                CManagerDB.savetoDB(ref Program.m_clsDBManager, ref Device);
                lastDeviceSaved = Device.clone();
                requireSave = false;

                if (!bSilent)
                {
                    MessageBox.Show(Properties.Resources.Salvataggio_completato_corrett, "Example Systems S.p.A.", MessageBoxButtons.OK);
                }

                // Export to the centre runs only when bAttivaEsportCentro is set and omnia_enable
                // is off, and only after the success message.
                if (Program.gblSet.bAttivaEsportCentro && !Program.gblSet.omnia_enable)
                {
                    CUtilityDesktop.EsportazioneCentro(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, Device, false);
                }

                Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown together with its message, and the method
                // returns false without updating the snapshot.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show(Properties.Resources.Salvataggio_FALLITO + ex.Message.ToString());
                Cursor = Cursors.Default;
                return false;
            }

        }

        private void tornaIndietroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void profiliComunicazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CManager.DeviceMainInfo.isAqlLike(Device.hwv))
            {
                frmComuncazione f = new frmComuncazione();

                f.devForSubParam = Device;
                f.aquaComm = Device.aquaComm.clone();
                f.modbusRtuslave485 = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.MODBUSSlave485);
                this.Show();
                f.ShowDialog();
                if (f.saveit)
                {
                    Device.aquaComm = f.aquaComm;
                    Device.checkUmis(ref Program.m_clsDBManager);
                    if (f.modbusRtuslave485)
                    {
                        Device.add_gLog_Exp(Device.GLOGEXPnBITMASK.MODBUSSlave485);
                    }
                    else
                    {
                        Device.reset_gLog_Exp(Device.GLOGEXPnBITMASK.MODBUSSlave485);
                    }
                }
                if (Device.aquaComm.nPeriodoMeseInBound > 0 && Device.aquaComm.nMaxRetry <= 0)
                    Device.aquaComm.nMaxRetry = 1;
            }
            else
            {
                frmTasksComucazione f = new frmTasksComucazione();
                f.curDev = Device.clone();
                this.Show();
                f.ShowDialog();
                if (f.saveit)
                {
                    this.Device = f.curDev;
                    clearloadIO();
                    Device.checkUmis(ref Program.m_clsDBManager);
                }
            }
        }

        private void azioneDiAllarmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAzioniAllarmi f = new frmAzioniAllarmi();
            f.currDev = Device.clone();
            this.Show();
            f.ShowDialog();
            if (f.saveIt)
            {
                Device = f.currDev;
            }
        }

        /// <summary>
        /// Every failed step sets e.Cancel, so the form stays open with its data. tmp_Merge is
        /// deleted first, with errors ignored, which happens even when the close is then cancelled.
        /// </summary>
        private void RTU_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Directory.Exists(Program.path + "tmp_Merge\\"))
                {
                    Directory.Delete(Program.path + "tmp_Merge\\", true);
                }
            }
            catch
            {

            }
            // Address 0 is refused here with its own message before chnNsaveDescPwd applies the
            // full 1 to 65534 check.
            if ((int)SimulateVal.Val(txtRTUAddress.Text) == 0)
            {
                MessageBox.Show(Properties.Resources.ModBus_Address_non_può_avere_v, Properties.Resources.Attenzione);
                e.Cancel = true;
                return;
            }

            if (!chnNsaveDescPwd())
            {
                e.Cancel = true;
                return;
            }

            if (!closeLadder(true))
            {
                e.Cancel = true;
                return;
            }

            if (!closeLogicLab(true))
            {
                e.Cancel = true;
                return;
            }

            // Asks about saving when Device no longer matches the snapshot or requireSave is set.
            // The difference view is offered only in debug mode and when the snapshot differs.
            // Cancel in that prompt keeps the form open.
            if (!CUtility.serializeComparerJSon(lastDeviceSaved, Device) || requireSave)
            {
                DialogResult difY = DialogResult.No;
                if (Program.bDebug && !requireSave)
                    difY = MessageBox.Show(Properties.Resources.Differenze_trovate_visualizzar, Properties.Resources.Attenzione, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (difY == DialogResult.Yes)
                {
                    string sdif = string.Empty;

                    sdif = CUtility.PublicInstancePropertiesEqual(lastDeviceSaved, Device);
                    if (!String.IsNullOrEmpty(sdif))
                    {
                        frmText f = new frmText();
                        String sDifBeauty = String.Empty;
                        Int32 CountGraph = 0;
                        // Indents the difference text by brace depth. Each '{' raises the depth;
                        // after each newline, the depth drops if the next character is '}', then
                        // that many tabs and "- " are added. For example, "A{\nB\n}" becomes
                        // "A{\n\t- B\n- }".
                        for (int i = 0, ln = sdif.Length; i < ln; i++)
                        {
                            sDifBeauty += sdif[i].ToString();
                            if (sdif[i] == '{')
                                CountGraph++;
                            if (sdif[i] == '\n' && (i + 1) < sdif.Length)
                            {
                                if (sdif[i + 1] == '}' && CountGraph > 0)
                                    CountGraph--;
                                for (int j = 0; j < CountGraph; j++)
                                {
                                    sDifBeauty += '\t';
                                }
                                sDifBeauty += "- ";
                            }
                        }
                        f.strText = sDifBeauty;
                        this.Show();
                        f.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.Differenze_non_visualizzabili);
                    }
                }
                else if (difY == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }


                // Yes saves through salvaTutto with the defaults, and a failed save keeps the form
                // open. No with requireSave set asks for a second confirmation before discarding.
                // No without requireSave lets the form close.
                difY = MessageBox.Show(Properties.Resources.Vuoi_salvare_le_modifiche, Properties.Resources.Attenzione, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (difY == DialogResult.Yes)
                {
                    if (!salvaTutto())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (difY == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (difY == DialogResult.No && requireSave)
                {
                    if (MessageBox.Show(Properties.Resources.Nella_situazione_attuale_è_sco, Properties.Resources.Attenzione, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                    return;
                }
            }
        }

        private void importaFileVpnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, this.Device);
            // requireSave is set so that the close handler asks about saving even when Device
            // still matches lastDeviceSaved.
            this.requireSave = true;
        }
    }
    #endregion
}
