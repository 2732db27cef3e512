/*
 * Runs the polling and command loop behind the monitor console, on the thread of a
 * BackgroundWorker, for as long as m_bMonitor stays true. Each cycle takes the commands in lm_Cmd.
 * When the queue is empty it seeds MONITOR and TINMON; when it holds several, it first drops
 * duplicates. It then runs as many commands as the queue held at the start of the cycle, each
 * through cModbus. Results go to the form through SetText, SetEnable, SetBackColor,
 * SetTextValueDynHW and addPoint. The flags stopIT and m_bMonitor are shared with the rest of the
 * form. A command that ends with a non-SUCCESS iErr clears m_bMonitor, which ends the loop and
 * triggers fenotypeDisconnect.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;

using Renci.SshNet;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class frmWinAquaLog : System.Windows.Forms.Form
    {        
        /// <summary>
        /// DoWork handler that holds the worker thread for the whole monitoring session. It returns
        /// only when m_bMonitor is false, or straight away when the guard below finds a run already
        /// in progress. Commands are put into lm_Cmd by other code, and this loop removes them from
        /// the head, so the list acts as a FIFO. The only exit from the outer loop is m_bMonitor
        /// becoming false, either set elsewhere or by a failed command further down.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // When stopIT is still set and monitoring is on, the call does nothing, so a second
            // DoWork entry cannot start a parallel poll loop on the same link. stopIT is cleared
            // only after a command completes successfully while monitoring continues.
            if (stopIT && m_bMonitor)
                return;

            // Marks the loop as running. Between this point and the first successful command, a
            // new DoWork call is turned away by the guard above.
            stopIT = true;
            // One pass is one cycle. The seeded or queued commands are drained, and the pass is
            // then padded out to about two seconds from tai. Every command re-checks m_bMonitor
            // between its reads, so clearing it from outside stops a cycle part-way, at the next
            // check.
            while (m_bMonitor)
            {
                Thread.Sleep(10);
                // whatIsShow runs once at the top of every cycle, before any Modbus traffic, with
                // a 10 ms pause on each side.
                whatIsShow();
                Thread.Sleep(10);

                // Start time of the cycle. The wait after the command loop measures from here, so
                // the time spent on commands counts toward the cycle length.
                DateTime tai = DateTime.Now;

                // Scratch buffer for register data. A fresh 256-byte array is made again for every
                // command below, and the readHR calls replace it through their out parameter, so
                // nothing carries over from one command to the next. 256 bytes covers the largest
                // fixed read here, 32 gateway analog channels of 4 bytes each.
                byte[] vLv = new byte[256];
                int i;
                float f;
                // Result of the latest Modbus call. Most steps below run only while it is SUCCESS,
                // and its value after the switch decides whether monitoring goes on or ends.
                CommLayerSimple.CommQuality iErr = CommLayerSimple.CommQuality.SUCCESS;
                VP_RT.commandFull cmd;

                // An empty queue means no operator request is pending, so the cycle does the
                // standard poll: MONITOR for status, then TINMON for measures and totals, in that
                // order.
                if (lm_Cmd.Count == 0)
                {
                    lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.MONITOR));
                    lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.TINMON));
                }
                else if (lm_Cmd.Count > 1) // ne abbiamo di più da fare quindi ottimizziamo
                {
                    // Deduplication pass. Each entry from index 1 onward is compared with the
                    // entries before it, walking backward. The first match that qualifies removes
                    // the later entry and keeps the older one. Example: [MONITOR, READPARGEN HR
                    // 100 len 2, READPARGEN HR 100 len 2, MONITOR]. At j=2 the same read at j2=1
                    // is found and removed. The trailing MONITOR then moves to j=2, reaches the
                    // MONITOR at j2=0, and is removed too, leaving [MONITOR, READPARGEN].
                    for (int j = 1; j < lm_Cmd.Count; j++) // parto da 1, salto il monitor 
                    {
                        for (int j2 = j - 1; j2 >= 0; j2--)
                        {
                            // Only entries with the same command kind are candidates. Entries of
                            // another kind are skipped, and the backward search goes on toward
                            // index 0.
                            if (lm_Cmd[j].m_Cmd == lm_Cmd[j2].m_Cmd)
                            {
                                //se ho lo stesso indirizzo di memoria lascio solo il piu vecchio, escluda il primo "MONITOR"
                                //ottimizzazione per evitare di fare tipo 80 letture dell'orario se faccio 80 READPARGEN da VP
                                if (lm_Cmd[j].m_Cmd == VP_RT.RtuCommand.MONITOR) //gia abbiamo comprato il monitor
                                {
                                    //se il comando è MONITOR abbiamo raggiunto il primo membro(posizione 0), quindi vado a comparare per buttare via queste richieste doppie;
                                    lm_Cmd.RemoveAt(j);
                                    // Steps j back because RemoveAt moved the next entry into slot
                                    // j. The break leaves the inner search, since this entry is
                                    // already gone.
                                    j--;
                                    break;
                                }
                                else if (lm_Cmd[j].len == lm_Cmd[j2].len && lm_Cmd[j].area == lm_Cmd[j2].area && lm_Cmd[j].mbReg == lm_Cmd[j2].mbReg && lm_Cmd[j].m_Cmd == VP_RT.RtuCommand.READPARGEN) //vado a buttare via le richieste doppie, ma non il monitor iniziale
                                {
                                    // READPARGEN entries are removed only when area, register and
                                    // length all match. A READPARGEN of another register keeps
                                    // being compared with older entries. Other kinds that match
                                    // each other, such as two SETPARAMGEN or two COIL writes, fall
                                    // through both tests and are always kept.
                                    lm_Cmd.RemoveAt(j);                   // Stesso registro e area di memoria, si butta solo per READPARGEN, su altri non so 
                                    j--;                                  // si decrementa perchè ho removato un registro
                                    break;
                                }
                            }
                        }
                    }
                }

                // The count is taken once, so commands queued while this cycle runs wait for the
                // next cycle. If the queue shrinks meanwhile, the missing slots are filled with
                // MONITOR at the else branch below.
                int nCmd = lm_Cmd.Count;
                for (int iCmd = 0; iCmd < nCmd; iCmd++)
                {
                    // Reset for every command, so a failure tolerated by a previous command cannot
                    // leak into this one. TINMON relies on this: its first check is always true.
                    iErr = CommLayerSimple.CommQuality.SUCCESS;
                    vLv = new byte[256];
                    if (lm_Cmd.Count > 0)
                    {
                        try
                        {
                            // Takes the head and removes it at once. A command is therefore
                            // consumed before it runs, and it is not retried if it fails.
                            cmd = lm_Cmd[0];

                            lm_Cmd.RemoveAt(0);
                        }
                        catch
                        {
                            // Any exception while reading or removing the head is replaced by a
                            // plain MONITOR, so the cycle still does a status poll in that slot.
                            cmd = new VP_RT.commandFull(VP_RT.RtuCommand.MONITOR);
                        }
                    }
                    else
                    {
                        cmd = new VP_RT.commandFull(VP_RT.RtuCommand.MONITOR);
                    }
                    // Shows the name of the running command on lblCommand. It is cleared after the
                    // cycle's command loop ends.
                    SetText(lblCommand, cmd.m_Cmd.ToString());
                    switch (cmd.m_Cmd)
                    {
                        #region MONITOR_COMM
                        case VP_RT.RtuCommand.MONITOR:
                                // First read of the status poll: two input registers from 65001. A
                                // failure shows a warning, and iErr stays non-SUCCESS. That skips
                                // every later step of MONITOR, and after the switch it ends
                                // monitoring.
                                iErr = cModbus.modbusReadIR(255, 65001, 2, vLv);          //orologio
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                {
                                    DateTime zero_time = new DateTime(2000, 1, 1);
                                    // The two registers are taken as one little-endian Int32 of
                                    // seconds added to the base on the line above. For example,
                                    // 86400 lands exactly one day after that base.
                                    DateTime time_val = zero_time.AddSeconds(BitConverter.ToInt32(vLv, 0));
                                    // Adds one hour for display only when the computed time falls
                                    // in local daylight saving time and the unit has bVisOraLegale
                                    // set. CLOCKSYNC subtracts the same hour when it writes.
                                    if (time_val.IsDaylightSavingTime() && gcCurrentUnit.bVisOraLegale)
                                        time_val = time_val.AddHours(1);
                                    SetText(valClock, time_val.ToString());
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Lettura_Orologio_fallita_error + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The rest of MONITOR is nested under this test, so nothing after
                                // the clock runs unless the clock read succeeded.
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                {
                                    if (m_bMonitor)
                                    {
                                        // Two holding registers from 9998, decoded as a signed
                                        // 16-bit value from the first two bytes and shown as plain
                                        // text. A failure leaves iErr set, so the next block is
                                        // skipped.
                                        iErr = cModbus.modbusReadHR(255, CMappatore.MB_SIGGSM, 2, vLv);              //csq
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            SetText(valCSQ, Convert.ToString(BitConverter.ToInt16(vLv, 0)));
                                        else
                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_Campo_GSM_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // Each nested check from here on lets later reads run only
                                    // while every read before them has succeeded.
                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    {
                                        if (m_bMonitor)
                                        {
                                            // Reads 16 input registers from 59990, which is 32
                                            // bytes, and decodes six 4-byte slots from the start.
                                            // Slot 1 is taken as a float and the others as Int32.
                                            // The iErr from this read is not checked before the
                                            // modem read overwrites it, so a failure here only
                                            // shows up as "---" in the six labels.
                                            iErr = cModbus.modbusReadIR(255, 59990, 16, vLv);      //onda
                                            for (i = 0; i < 6; i++)
                                            {
                                                // Default text for all six labels. It stays whenever
                                                // the read failed, so stale values are not left on
                                                // screen.
                                                string _val = "---";
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    // Slot 1 is the only float in this block. For
                                                    // example, bytes 4 to 7 decode through
                                                    // BitConverter.ToSingle, while slot 2 at bytes 8 to
                                                    // 11 decodes as an Int32.
                                                    if (i == 1) //index release
                                                    {
                                                        f = BitConverter.ToSingle(vLv, i * 4);
                                                        _val = Convert.ToString(f);
                                                    }
                                                    else
                                                    {
                                                        int i2 = BitConverter.ToInt32(vLv, i * 4);
                                                        _val = i2.ToString();
                                                    }
                                                }

                                                // Sends slot i to the label lc0 to lc5 that has the
                                                // same index.
                                                switch (i)
                                                {
                                                    case 0:
                                                        SetText(lc0, _val);
                                                        break;
                                                    case 1:
                                                        SetText(lc1, _val);
                                                        break;
                                                    case 2:
                                                        SetText(lc2, _val);
                                                        break;
                                                    case 3:
                                                        SetText(lc3, _val);
                                                        break;
                                                    case 4:
                                                        SetText(lc4, _val);
                                                        break;
                                                    case 5:
                                                        SetText(lc5, _val);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            // Modem state from one input register at 65003, taken
                                            // from the first byte only. getModemString turns it
                                            // into localized text, and any exception it throws is
                                            // shown in a message box. Failures of this read, and
                                            // of the radio, LoRa and SIM reads after it, are reset
                                            // to SUCCESS, so they never stop the poll.
                                            iErr = cModbus.modbusReadIR(255, 65003, 1, vLv);        //modem
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                StringBuilder sb = new StringBuilder(128);
                                                nStatoModem = vLv[0];
                                                try
                                                {
                                                    CommLayerFuncs.getModemString(nStatoModem, out sb, Program.gblSet.nLanguage);
                                                }
                                                catch (Exception e2)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(e2.Message);
                                                }
                                                SetText(valMODEM, sb.ToString());
                                                // State 0 offers the switch-on action and enables
                                                // optCmd2, optCmd3, optCmd4 and optCmd11. Any other
                                                // state offers the switch-off action and disables
                                                // those four buttons. The same mapping is repeated
                                                // after the second modem read below.
                                                if (nStatoModem == 0)
                                                {
                                                    SetText(optCmd1, Resources.Accendi_GSM_DATI0);
                                                    SetEnable(optCmd2, true);
                                                    SetEnable(optCmd3, true);
                                                    SetEnable(optCmd4, true);
                                                    SetEnable(optCmd11, true);
                                                }
                                                else
                                                {
                                                    SetText(optCmd1, Resources.Spegni_modem);
                                                    SetEnable(optCmd2, false);
                                                    SetEnable(optCmd3, false);
                                                    SetEnable(optCmd4, false);
                                                    SetEnable(optCmd11, false);
                                                }
                                            }
                                            else
                                                iErr = CommLayerSimple.CommQuality.SUCCESS;

                                            // One input register from 65004, shown as four hex
                                            // digits in brackets. For example, the 16-bit value
                                            // 0x1A2B is shown as "[1A2B]", and -1 as "[FFFF]",
                                            // because the Int16 is formatted in two's complement.
                                            iErr = cModbus.modbusReadIR(255, 65004, 1, vLv);        //radio id
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                SetText(valRadio, "[" + BitConverter.ToInt16(vLv, 0).ToString("X4") + "]");
                                            else
                                                iErr = CommLayerSimple.CommQuality.SUCCESS;

                                            // The LoRa state is read only when the unit has
                                            // lora_enable. Otherwise the label is just disabled,
                                            // and register 65005 is never touched.
                                            if (gcCurrentUnit.lora_enable)
                                            {
                                                iErr = cModbus.modbusReadIR(255, 65005, 1, vLv);        //stato lora
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    SetEnable(valLora, true);
                                                    // Only the first byte counts. The codes 1, 2, 4, 8
                                                    // and 0 map to fixed words, and any other value is
                                                    // shown as "ERR - " followed by the number, so an
                                                    // unknown code is visible rather than hidden.
                                                    switch (vLv[0])
                                                    {
                                                        case 1:
                                                            SetText(valLora, "READY");
                                                            break;
                                                        case 2:
                                                            SetText(valLora, "INIT");
                                                            break;
                                                        case 4:
                                                            SetText(valLora, "TX");
                                                            break;
                                                        case 8:
                                                            SetText(valLora, "OFF");
                                                            break;
                                                        case 0:
                                                            SetText(valLora, "FAIL");
                                                            break;
                                                        default:
                                                            SetText(valLora, "ERR - " + vLv[0]);
                                                            break;
                                                    }

                                                }
                                                else
                                                {
                                                    // A failed LoRa read greys the label and is
                                                    // forgiven, so the rest of the poll goes on.
                                                    SetEnable(valLora, false);
                                                    iErr = CommLayerSimple.CommQuality.SUCCESS;
                                                }
                                            }
                                            else
                                            {
                                                SetEnable(valLora, false);
                                            }
                                            // Reads eight input registers from 59980, which is 16
                                            // bytes, and shows the first 15 of them decoded as
                                            // UTF-8. Trailing NUL bytes inside those 15 end up in
                                            // the text as-is.
                                            iErr = cModbus.modbusReadIR(255, 59980, 8, vLv);        //sim card
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                Encoding enc = Encoding.UTF8;
                                                SetText(valSimCard, enc.GetString(vLv, 0, 15));
                                            }
                                            else
                                                iErr = CommLayerSimple.CommQuality.SUCCESS;
                                        }
                                        // Runs only if the block above left iErr at SUCCESS. Every
                                        // failure in that block was reset, and the block is
                                        // skipped entirely when m_bMonitor is false, so here this
                                        // test reflects the CSQ read.
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if (m_bMonitor)
                                            {
                                                // Second read of register 65003. This time the value
                                                // is decoded as an Int16 from the first two bytes,
                                                // and a failure is not forgiven: the warning and the
                                                // break end MONITOR with iErr set, which stops
                                                // monitoring after the switch.
                                                iErr = cModbus.modbusReadIR(255, 65003, 1, vLv);    //modem stato sostitutivo
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    StringBuilder sb = new StringBuilder(128);
                                                    nStatoModem = BitConverter.ToInt16(vLv, 0);
                                                    try
                                                    {
                                                        CommLayerFuncs.getModemString(nStatoModem, out sb, Program.gblSet.nLanguage);
                                                    }
                                                    catch (Exception e2)
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(e2.Message);
                                                    }
                                                    SetText(valMODEM, sb.ToString());
                                                    if (nStatoModem == 0)
                                                    {
                                                        SetText(optCmd1, Resources.Accendi_GSM_DATI0);
                                                        SetEnable(optCmd2, true);
                                                        SetEnable(optCmd3, true);
                                                        SetEnable(optCmd4, true);
                                                        SetEnable(optCmd11, true);
                                                    }
                                                    else
                                                    {
                                                        SetText(optCmd1, Resources.Spegni_modem);
                                                        SetEnable(optCmd2, false);
                                                        SetEnable(optCmd3, false);
                                                        SetEnable(optCmd4, false);
                                                        SetEnable(optCmd11, false);
                                                    }
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show(Resources.Lettura_Stato_Modem_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    break;
                                                }
                                            }
                                            if (m_bMonitor)
                                            {
                                                // Five holding registers from 10100, which is 10
                                                // bytes. Bytes 0 to 7 hold a name that may stop
                                                // early at a NUL, and byte 8 holds a numeric value
                                                // shown next to it.
                                                iErr = cModbus.modbusReadHR(255, 10100, 5, vLv);    //scan network     
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    int j;
                                                    j = 0;
                                                    // Counts the name bytes up to the first NUL, to a
                                                    // maximum of 8. For example, "ABC" followed by a NUL
                                                    // gives j = 3, and eight non-NUL bytes give j = 8
                                                    // with no terminator needed.
                                                    while (j < 8)
                                                    {
                                                        if (vLv[j] != '\0')
                                                            j++;
                                                        else
                                                            break;
                                                    }
                                                    // The scan text is filled only when nStatoModem is
                                                    // 20 or 21. In any other modem state the label is
                                                    // blanked, whatever the register holds.
                                                    if (nStatoModem != 20 && nStatoModem != 21)
                                                    {
                                                        SetText(valSCAN, "");
                                                    }
                                                    else if (j == 0 || vLv[8] == '\0')
                                                    {
                                                        // An empty name or a zero value in byte 8 counts as
                                                        // a scan still in progress.
                                                        SetText(valSCAN, "scanning...");
                                                    }
                                                    else
                                                    {
                                                        Encoding enc = Encoding.UTF8;
                                                        // For example, the name "ABC" with byte 8 equal to
                                                        // 17 shows as "ABC" in quotes followed by " = 17".
                                                        SetText(valSCAN, "\"" + enc.GetString(vLv, 0, j) + "\" = " + vLv[8]);
                                                        bool bToAdd = false;
                                                        // Updates the value column of every valSCANbis row
                                                        // whose text equals the name. bToAdd is set once any
                                                        // row matches, so a name seen again refreshes its
                                                        // row instead of adding a second one.
                                                        valSCANbis.Invoke((MethodInvoker)delegate
                                                        {
                                                        foreach (ListViewItem lvi in valSCANbis.Items)
                                                        {
                                                            if (lvi.Text == enc.GetString(vLv, 0, j))
                                                            {
                                                                lvi.SubItems[1].Text = vLv[8].ToString();
                                                                bToAdd = true;
                                                            }
                                                        }
                                                        if (!bToAdd)
                                                        {
                                                            // A name not yet in the list gets a new row, with
                                                            // the name as its text and the value as its second
                                                            // column.
                                                            ListViewItem lie = new ListViewItem(enc.GetString(vLv, 0, j));
                                                            lie.SubItems.Add(vLv[8].ToString());
                                                            valSCANbis.Items.Add(lie);
                                                        }
                                                        });
                                                    }
                                                }
                                            }
                                            // An EXCEPTION reply from the scan read is let
                                            // through, so the status coils are still read. Any
                                            // other failure skips the status block.
                                            if ((iErr == CommLayerSimple.CommQuality.SUCCESS || iErr == CommLayerSimple.CommQuality.EXCEPTION) && m_bMonitor)
                                            {
                                                // Eight coils from 2216, packed LSB-first into
                                                // vLv[0]. The bits below set m_Status, the indicator
                                                // colours and the button captions.
                                                iErr = cModbus.modbusReadCO(255, 2216, 8, vLv);     //modbusIlligalDATA
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    // m_Status keeps the raw byte for other code of the
                                                    // form. Only bits 0x02, 0x20, 0x40 and 0x80 are
                                                    // decoded here.
                                                    m_Status = vLv[0];
                                                    // With bit 0x20 set, the indicator turns red and
                                                    // optCmd7 offers WakeUp. With it clear, the caption
                                                    // is chosen by device type, and GENIUS_SLIM gets
                                                    // "Calibrazione" instead of "Sleep".
                                                    if ((m_Status & 0x20) > 0)
                                                    {
                                                        SetBackColor(oSLEEP, System.Drawing.Color.Red);
                                                        SetText(optCmd7, "WakeUp");
                                                    }
                                                    else
                                                    {
                                                        SetBackColor(oSLEEP, System.Drawing.Color.Gray);
                                                        SetText(optCmd7, gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS_SLIM ? "Calibrazione" : "Sleep");
                                                    }
                                                    // Bit 0x02 decides whether optCmd8 offers to disable
                                                    // or to enable. The caption names HF on PQEVO_THOR
                                                    // and Discovery on every other type.
                                                    if ((m_Status & 0x02) > 0)
                                                    {
                                                        if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                            SetText(optCmd8, Resources.Disabilita + " HF");
                                                        else
                                                            SetText(optCmd8, Resources.Disabilita_Discovery);
                                                    }
                                                    else
                                                    {
                                                        if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                            SetText(optCmd8, Resources.Abilita + " HF");
                                                        else
                                                            SetText(optCmd8, Resources.Abilita_Discovery);
                                                    }
                                                    // Bit 0x40 is mirrored into almDisable, and the
                                                    // indicator turns red when it is set.
                                                    if ((m_Status & 0x40) > 0)
                                                    {
                                                        almDisable = true;
                                                        SetBackColor(oAlmDisab, System.Drawing.Color.Red);
                                                        SetText(optCmdDisAlm, "Disab. Maintenance");
                                                    }
                                                    else
                                                    {
                                                        almDisable = false;
                                                        SetBackColor(oAlmDisab, System.Drawing.Color.Black);
                                                        SetText(optCmdDisAlm, "Enab. Maintenance");
                                                    }
                                                    // Bit 0x80 is mirrored into loggingDisable. The
                                                    // button caption always offers the opposite of the
                                                    // current state, so a set bit shows "Enab. Logging".
                                                    if ((m_Status & 0x80) > 0)
                                                    {
                                                        loggingDisable = true;
                                                        SetBackColor(oLoggingDisab, System.Drawing.Color.Red);
                                                        SetText(optCmdDisabHist, "Enab. Logging");
                                                    }
                                                    else
                                                    {
                                                        loggingDisable = false;
                                                        SetBackColor(oLoggingDisab, System.Drawing.Color.Black);
                                                        SetText(optCmdDisabHist, "Disab. Logging");
                                                    }
                                                }
                                            }
                                            // Same gate as above: SUCCESS or EXCEPTION from the
                                            // status read lets the diagnostic read run. A failure
                                            // of the diagnostic read itself shows a warning and
                                            // ends the poll.
                                            if ((iErr == CommLayerSimple.CommQuality.SUCCESS || iErr == CommLayerSimple.CommQuality.EXCEPTION) && m_bMonitor)
                                            {
                                                // Six coils from 2235, packed into vLv[0]. Bit i
                                                // drives indicator oDG(i+1), red when set and black
                                                // when clear. For example, a byte of 0x05 lights
                                                // oDG1 and oDG3.
                                                iErr = cModbus.modbusReadCO(255, 2235, 6, vLv);     //diagnostica
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    for (i = 0; i < 6; i++)
                                                    {
                                                        switch (i)
                                                        {
                                                            case 0:
                                                                if ((vLv[0] & (1 << 0)) > 0)
                                                                    SetBackColor(oDG1, Color.Red);
                                                                else
                                                                    SetBackColor(oDG1, Color.Black);
                                                                break;
                                                            case 1:
                                                                if ((vLv[0] & (1 << 1)) > 0)
                                                                    SetBackColor(oDG2, Color.Red);
                                                                else
                                                                    SetBackColor(oDG2, Color.Black);
                                                                break;
                                                            case 2:
                                                                if ((vLv[0] & (1 << 2)) > 0)
                                                                    SetBackColor(oDG3, Color.Red);
                                                                else
                                                                    SetBackColor(oDG3, Color.Black);
                                                                break;
                                                            case 3:
                                                                if ((vLv[0] & (1 << 3)) > 0)
                                                                    SetBackColor(oDG4, Color.Red);
                                                                else
                                                                    SetBackColor(oDG4, Color.Black);
                                                                break;
                                                            case 4:
                                                                if ((vLv[0] & (1 << 4)) > 0)
                                                                    SetBackColor(oDG5, Color.Red);
                                                                else
                                                                    SetBackColor(oDG5, Color.Black);
                                                                break;
                                                            case 5:
                                                                if ((vLv[0] & (1 << 5)) > 0)
                                                                    SetBackColor(oDG6, Color.Red);
                                                                else
                                                                    SetBackColor(oDG6, Color.Black);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    //se sono SOLO AWLogPocket
                                                    if (gcCurrentUnit.isAW_LOG() && gcCurrentUnit.version.CompareTo("2015-01-27 AG") >= 0)
                                                    {
                                                        // Nine coils need two bytes. The ninth coil, index
                                                        // 8, arrives as bit 0 of the second byte.
                                                        byte[] vLv2 = new byte[2];
                                                        iErr = cModbus.modbusReadCO(255, 2500, 9, vLv2);     //diagnostica
                                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                        {
                                                            // Only i = 8 passes the i > 7 test, so this loop
                                                            // reads just that one coil, bit 0 of vLv2[1], into
                                                            // oDG7.
                                                            for (i = 0; i < 9; i++)
                                                            {
                                                                if (i > 7)
                                                                {
                                                                    switch (i)
                                                                    {
                                                                        case 8:
                                                                            if ((vLv2[1] & (1 << 0)) > 0)
                                                                                SetBackColor(oDG7, Color.Red);
                                                                            else
                                                                                SetBackColor(oDG7, Color.Black);
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A failed diagnostic read ends MONITOR here, and
                                                    // iErr stays set, so monitoring stops after the
                                                    // switch.
                                                    System.Windows.Forms.MessageBox.Show(Resources.Lettura_diagnostica_fallita_er + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    break;
                                                }
                                            }
                                            // This is the number of discrete
                                            // inputs passed to the input read, one bit per input.
                                            // The default is 6, the mapper decides for GLOGPlus
                                            // and the PQ family, GLOG_SLIM uses 2, and TL_GATEWAY
                                            // uses 64.
                                            int nInputs = 6;                                //ingressi digitali
                                            if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQ || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQPLUS || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQEVO)
                                            {
                                                nInputs = CMappatore.GetNumMorsettiFromDevice(gcCurrentUnit.nTipoDevice, CVariabile.ECanTypeLog.DI, gcCurrentUnit.expBitMask);
                                            }
                                            else if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOG_SLIM)
                                            {
                                                nInputs = 2;
                                            }
                                            else if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
                                            {
                                                nInputs = 64;
                                            }
                                            // Only a clean SUCCESS goes on. If an EXCEPTION came
                                            // through the status or diagnostic reads, the input,
                                            // output, battery and event steps are all skipped, and
                                            // monitoring ends after the switch.
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                if (m_bMonitor)
                                                {
                                                    // The input bits come back packed LSB-first. Input i
                                                    // is bit (i % 8) of byte (i / 8).
                                                    iErr = cModbus.modbusReadIS(255, 0, nInputs, vLv);      //DIGITAL 
                                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                    {
                                                        // All hardware except AQL uses direct bit order.
                                                        // Inputs 0 to 9 also colour oD1 to oD10, and every
                                                        // input is published to tabPage8 under its own
                                                        // index.
                                                        if (gcCurrentUnit.hwv != CManager.DeviceMainInfo.HWV.AQL)
                                                        {
                                                            for (i = 0; i < nInputs; i++)
                                                            {
                                                                bool onOrOff = false;
                                                                switch (i)
                                                                {
                                                                    case 0:
                                                                        if ((vLv[0] & (1 << 0)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD1, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD1, Color.Black);
                                                                        break;
                                                                    case 1:
                                                                        if ((vLv[0] & (1 << 1)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD2, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD2, Color.Black);
                                                                        break;
                                                                    case 2:
                                                                        if ((vLv[0] & (1 << 2)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD3, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD3, Color.Black);
                                                                        break;
                                                                    case 3:
                                                                        if ((vLv[0] & (1 << 3)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD4, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD4, Color.Black);
                                                                        break;
                                                                    case 4:
                                                                        if ((vLv[0] & (1 << 4)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD5, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD5, Color.Black);
                                                                        break;
                                                                    case 5:
                                                                        if ((vLv[0] & (1 << 5)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD6, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD6, Color.Black);
                                                                        break;
                                                                    case 6:
                                                                        if ((vLv[0] & (1 << 6)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD7, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD7, Color.Black);
                                                                        break;
                                                                    case 7:
                                                                        if ((vLv[0] & (1 << 7)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD8, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD8, Color.Black);
                                                                        break;
                                                                    case 8:
                                                                        if ((vLv[1] & (1 << 0)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD9, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD9, Color.Black);
                                                                        break;
                                                                    case 9:
                                                                        if ((vLv[1] & (1 << 1)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD10, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD10, Color.Black);
                                                                        break;
                                                                    default:
                                                                        // Inputs from index 10 upward have no LED, and only
                                                                        // their state is computed. For example, i = 13 tests
                                                                        // vLv[1] & 32, since 13 / 8 = 1 and 2 to the power
                                                                        // 13 % 8 is 32.
                                                                        if ((vLv[i / 8] & (int)(Math.Pow(2, i % 8)))>0)
                                                                        {
                                                                            onOrOff = true;
                                                                        }
                                                                        break;
                                                                }
                                                                // Publishes "1" for an active input and an empty
                                                                // string for an inactive one, keyed by DI type and
                                                                // input index.
                                                                SetTextValueDynHW(tabPage8, onOrOff ? "1" : "", CVariabile.ECanTypeLog.DI, i);
                                                            }
                                                        }
                                                        else // aw old wl
                                                        {
                                                            // AQL hardware uses the reverse order over six
                                                            // inputs. oD1 comes from bit 5 and oD6 from bit 0.
                                                            // For example, a byte of 0x20 lights only oD1.
                                                            for (i = 0; i < 6; i++)
                                                            {
                                                                bool onOrOff = false;
                                                                switch (i)
                                                                {
                                                                    case 0:
                                                                        if ((vLv[0] & (1 << 5)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD1, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD1, Color.Black);
                                                                        break;
                                                                    case 1:
                                                                        if ((vLv[0] & (1 << 4)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD2, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD2, Color.Black);
                                                                        break;
                                                                    case 2:
                                                                        if ((vLv[0] & (1 << 3)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD3, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD3, Color.Black);
                                                                        break;
                                                                    case 3:
                                                                        if ((vLv[0] & (1 << 2)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD4, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD4, Color.Black);
                                                                        break;
                                                                    case 4:
                                                                        if ((vLv[0] & (1 << 1)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD5, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD5, Color.Black);
                                                                        break;
                                                                    case 5:
                                                                        if ((vLv[0] & (1 << 0)) > 0)
                                                                        {
                                                                            onOrOff = true;
                                                                            SetBackColor(oD6, Color.Red);
                                                                        }
                                                                        else
                                                                            SetBackColor(oD6, Color.Black);
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                                // The index published to tabPage8 is reversed too.
                                                                // For example, i = 0, which is bit 5, is published
                                                                // as DI index 5, so each published index matches the
                                                                // bit position.
                                                                SetTextValueDynHW(tabPage8, onOrOff ? "1" : "", CVariabile.ECanTypeLog.DI, 5 - i);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A failed input read shows a warning and ends
                                                        // MONITOR, and the non-SUCCESS iErr stops monitoring
                                                        // after the switch.
                                                        System.Windows.Forms.MessageBox.Show(Resources.Lettura_digitali_fallita_error + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        break;
                                                    }
                                                }
                                                // Number of output coils to read: 2 by default, 32
                                                // on TL_GATEWAY and 4 on AW_LOG.
                                                int nOutputs = 2;
                                                if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
                                                {
                                                    nOutputs = 32;
                                                }
                                                else if (gcCurrentUnit.isAW_LOG())
                                                {
                                                    nOutputs = 4;
                                                }
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    if (m_bMonitor)
                                                    {
                                                        iErr = cModbus.modbusReadCO(255, 0, nOutputs, vLv); //Output Digital   
                                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                        {
                                                            // m_DO holds the first eight outputs. Bits 0 to 3
                                                            // drive the oDO1 to oDO4 indicators and the captions
                                                            // of the set and reset buttons, each caption
                                                            // offering the opposite of the current state.
                                                            m_DO = vLv[0];
                                                            for (i = 0; i < nOutputs; i++)
                                                            {
                                                                bool bCurOn = false;
                                                                switch (i)
                                                                {
                                                                    case 0:
                                                                        if ((m_DO & (1 << 0)) > 0)
                                                                        {
                                                                            bCurOn = true;
                                                                            SetBackColor(oDO1, Color.Red);
                                                                            // On PQEVO_THOR, outputs 1 and 2 are labelled as GPS
                                                                            // on/off and RTC/GPS calibration start/stop instead
                                                                            // of generic DO set and reset.
                                                                            if(gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                                SetText(optCmd9, "GPS OFF");
                                                                            else
                                                                                SetText(optCmd9, "Reset DO1");
                                                                        }
                                                                        else
                                                                        {
                                                                            SetBackColor(oDO1, Color.Black);
                                                                            if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                                SetText(optCmd9, "GPS ON");
                                                                            else
                                                                                SetText(optCmd9, "Set DO1");
                                                                        }
                                                                        break;
                                                                    case 1:
                                                                        if ((m_DO & (1 << 1)) > 0)
                                                                        {
                                                                            bCurOn = true;
                                                                            SetBackColor(oDO2, Color.Red);
                                                                            if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                                SetText(optCmd10, "Stop cal RTC/GPS");
                                                                            else
                                                                                SetText(optCmd10, "Reset DO2");
                                                                        }
                                                                        else
                                                                        {
                                                                            SetBackColor(oDO2, Color.Black);
                                                                            if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                                SetText(optCmd10, "Start cal RTC/GPS");
                                                                            else
                                                                                SetText(optCmd10, "Set DO2");
                                                                        }
                                                                        break;
                                                                    case 2:
                                                                        if ((m_DO & (1 << 2)) > 0)
                                                                        {
                                                                            bCurOn = true;
                                                                            SetBackColor(oDO3, Color.Red);
                                                                            SetText(optCmd13, "Reset DO3");
                                                                        }
                                                                        else
                                                                        {
                                                                            SetBackColor(oDO3, Color.Black);
                                                                            SetText(optCmd13, "Set DO3");
                                                                        }
                                                                        break;
                                                                    case 3:
                                                                        if ((m_DO & (1 << 3)) > 0)
                                                                        {
                                                                            bCurOn = true;
                                                                            SetBackColor(oDO4, Color.Red);
                                                                            SetText(optCmd14, "Reset DO4");
                                                                        }
                                                                        else
                                                                        {
                                                                            SetBackColor(oDO4, Color.Black);
                                                                            SetText(optCmd14, "Set DO4");
                                                                        }
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                                // Publishes each output to tabPage8 under the DO
                                                                // type, with the same "1" or empty convention as the
                                                                // inputs.
                                                                SetTextValueDynHW(tabPage8, bCurOn ? "1" : "", CVariabile.ECanTypeLog.DO, i);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // An EXCEPTION reply is reset to SUCCESS, so the
                                                            // rest of MONITOR still runs. Any other failure
                                                            // shows a warning and ends the poll.
                                                            if (iErr != CommLayerSimple.CommQuality.EXCEPTION)
                                                            {
                                                                System.Windows.Forms.MessageBox.Show(Resources.Lettura_uscite_digitali_fallit + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                                break;
                                                            }
                                                            else
                                                                iErr = CommLayerSimple.CommQuality.SUCCESS;
                                                        }
                                                    }
                                                }
                                                // PQEVO only: coil 100 reports which radio is
                                                // active. A zero byte makes optSwitchWifi_BT offer
                                                // enabling WIFI and sets enabeWifi to true, and any
                                                // other value offers enabling BT.
                                                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO)
                                                {
                                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                    {
                                                        if (m_bMonitor)
                                                        {
                                                            iErr = cModbus.modbusReadCO(255, 100, 1, vLv); //Output Digital
                                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                            {
                                                                if (vLv[0] == 0)
                                                                {
                                                                    SetText(optSwitchWifi_BT, "Enab. WIFI (Dis BT)");
                                                                    enabeWifi = true;
                                                                }
                                                                else
                                                                {
                                                                    SetText(optSwitchWifi_BT, "Enab. BT (Dis WIFI)");
                                                                    enabeWifi = false;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    if (m_bMonitor)
                                                    {
                                                        // Two holding registers from 10000, read as one
                                                        // UInt32. The value shown is 100 minus raw/100. For
                                                        // example, a raw 2500 shows 75% on green, a raw 6000
                                                        // shows 40% on yellow, and a raw 8500 shows 15% on
                                                        // red.
                                                        iErr = cModbus.modbusReadHR(255, 10000, 2, vLv);    //consumi      
                                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                        {
                                                            SetText(valBAT1, Convert.ToString(100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) + "%");
                                                            // Colour thresholds are strict: above 50 is green,
                                                            // above 20 is yellow, and anything else, including
                                                            // exactly 20, is red.
                                                            if ((100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) > 50)
                                                                SetBackColor(valBAT1, Color.Green);
                                                            else if ((100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) > 20)
                                                                SetBackColor(valBAT1, Color.Yellow);
                                                            else
                                                                SetBackColor(valBAT1, Color.Red);
                                                        }
                                                        else
                                                        {
                                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_consumo_batteria_1_fal + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            break;
                                                        }
                                                    }
                                                    if (m_bMonitor)
                                                    {
                                                        // Same decoding and colour thresholds for the second
                                                        // battery, at register 10002. A failure again shows
                                                        // a warning and ends the poll.
                                                        iErr = cModbus.modbusReadHR(255, 10002, 2, vLv);    //consumi      
                                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                        {
                                                            SetText(valBAT2, Convert.ToString(100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) + "%");
                                                            if ((100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) > 50)
                                                                SetBackColor(valBAT2, Color.Green);
                                                            else if ((100f - (Convert.ToSingle(BitConverter.ToUInt32(vLv, 0)) / 100f)) > 20)
                                                                SetBackColor(valBAT2, Color.Yellow);
                                                            else
                                                                SetBackColor(valBAT2, Color.Red);
                                                        }
                                                        else
                                                        {
                                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_consumo_batteria_2_fal + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            break;
                                                        }
                                                    }

                                                    if (m_bMonitor)
                                                    {
                                                        // Short event view: the first 31 records of the
                                                        // event area, 8 bytes each, taken from record offset
                                                        // iAddress. With iAddress = 0 the read starts right
                                                        // at EVT_ADDR.
                                                        int RecordToRead = 31;
                                                        int iAddress = 0;
                                                        byte[] vLv2 = new byte[256];
                                                        // An 8-byte unmanaged scratch block used for each
                                                        // record. It is freed after the loop whether or not
                                                        // the read succeeded.
                                                        IntPtr tmpStructPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * EVT_SIZE);
                                                        StringBuilder ev = new StringBuilder(1024);          //eventi
                                                        // Every record spans four 16-bit registers, so
                                                        // record n starts at EVT_ADDR + n*4. 31 records are
                                                        // 124 registers, which is 248 bytes and fits the
                                                        // 256-byte buffer.
                                                        iErr = cModbus.modbusReadIR(255, EVT_ADDR + (((iAddress * EVT_SIZE) / 2)), (RecordToRead * EVT_SIZE) / 2, vLv);
                                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                        {
                                                            Array.Copy(vLv, 0, vLv2, 0, RecordToRead * EVT_SIZE);
                                                            // Walks from record 30 down to record 0 and hands
                                                            // each one that is present to shortEvents in that
                                                            // order.
                                                            for (i = RecordToRead - 1; i >= 0; i--)
                                                            {
                                                                // A zero in byte 4 means the slot holds no event,
                                                                // and the slot is skipped.
                                                                if (vLv2[i * EVT_SIZE + 4] == 0)
                                                                    continue;

                                                                // The record is copied out to unmanaged memory and
                                                                // back into its own 8-byte array, so the patch below
                                                                // never touches vLv2.
                                                                Marshal.Copy(vLv2, i * EVT_SIZE, tmpStructPtr, EVT_SIZE);
                                                                try
                                                                {
                                                                    byte[] my_vLv = new byte[EVT_SIZE];
                                                                    Marshal.Copy(tmpStructPtr, my_vLv, 0, EVT_SIZE);
                                                                    // On PQEVO_THOR only, a record whose byte 4 is 64
                                                                    // gets byte 7 forced to 1 before it is turned into
                                                                    // text.
                                                                    if (my_vLv[4] == 64 && gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                        my_vLv[7] = 1;

                                                                    // getEventString formats the record for the current
                                                                    // language and device type. Any exception it throws
                                                                    // is swallowed, and the record is then skipped.
                                                                    CommLayerFuncs.getEventString(my_vLv, out ev, Program.gblSet.nLanguage, gcCurrentUnit.nTipoDevice);
                                                                }
                                                                catch
                                                                {
                                                                    continue;
                                                                }
                                                                shortEvents(ev.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A failed event read only warns, with no break. Its
                                                            // iErr still reaches the check after the switch, so
                                                            // the poll stops there.
                                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura + " EVENTS_SHORT " + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        }
                                                        Marshal.FreeCoTaskMem(tmpStructPtr);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            break;
                        #endregion MONITOR_COMM

                        #region TIN_MON_COMM
                        case VP_RT.RtuCommand.TINMON:
                                // Always true here, because iErr was reset at the top of the
                                // command loop. Everything in TINMON hangs off it.
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                {
                                    if (m_bMonitor)
                                    {
                                        // Number of analog channels to read, each a 4-byte value.
                                        // The default is 7; PQ-like units take the mapper count
                                        // plus 2 with the weir expansion or plus 1 with the
                                        // ultrasonic one.
                                        int iCanali = 7;
                                        if(gcCurrentUnit.isPQLike())
                                        {
                                            iCanali = CMappatore.GetNumMorsettiFromDevice(gcCurrentUnit.nTipoDevice, CVariabile.ECanTypeLog.AI, 0);         //analogici
                                            if (gcCurrentUnit.has_gLog_Exp(CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO)) 
                                                iCanali += 2;
                                            else if (gcCurrentUnit.has_gLog_Exp(CManager.Device.PQ_BITMASK.ULTRASONIC))
                                                iCanali += 1;
                                        }
                                        else if(gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOG_SLIM)
                                        {
                                            iCanali = CMappatore.GetNumMorsettiFromDevice(gcCurrentUnit.nTipoDevice, CVariabile.ECanTypeLog.AI, 0);
                                        }
                                        else if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS 
                                            || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO
                                            || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS
                                            || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)                 //canali analogici G-LOG PLUS
                                        {
                                            // For the G-LOG PLUS family the later checks override
                                            // the earlier ones. For example, a unit with both
                                            // T_MON and SICK ends up with 3 channels, not 18.
                                            if (gcCurrentUnit.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.T_MON))
                                            {
                                                iCanali = 18;                                        //+5 canali T_Mon                                            
                                            }
                                            if (gcCurrentUnit.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK2))
                                            {
                                                iCanali = 22;
                                            }
                                            if (gcCurrentUnit.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.SICK) || gcCurrentUnit.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.MX3000))
                                            {
                                                iCanali = 3;
                                            }
                                        }
                                        else if(gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_MON_PLUS)
                                        {
                                            iCanali = CMappatore.GetNumMorsettiFromDevice(
                                                    gcCurrentUnit.nTipoDevice, CVariabile.ECanTypeLog.AI, gcCurrentUnit.expBitMask);
                                        }
                                        else if (gcCurrentUnit.isAW_LOG())                //canali analogici A-W LOG, 3 per AWPocket, 7 per Expansion Genetic
                                        {
                                            // AW_LOG reads 24 channels, or 23 with the GENERIC
                                            // expansion. The ULTRASONIC expansion overrides both
                                            // with 25.
                                            if (!gcCurrentUnit.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                                            {
                                                iCanali = 24;
                                            }
                                            else
                                            {
                                                iCanali = 23;
                                            }
                                            if (gcCurrentUnit.has_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC)) iCanali = 25;
                                        }
                                        else if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
                                        {
                                            iCanali = 32;
                                        }
                                        // Reads two registers per channel from 4000. For example,
                                        // 25 channels are 50 registers, which is 100 bytes, and
                                        // the 32 gateway channels are 128 bytes.
                                        iErr = cModbus.modbusReadHR(255, CMappatore.AItoFVstart, iCanali * 2, vLv);   //primi 7 valori
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            for (i = 0; i < iCanali; i++)
                                            {
                                                // On AW_LOG with GENERIC, when
                                                // Version_AWHasNewGenericExp is true, channels from
                                                // 13 onward skip the normal path. Index 24 is left
                                                // untouched when ULTRASONIC is fitted as well.
                                                if(gcCurrentUnit.isAW_LOG() && gcCurrentUnit.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                                                {
                                                    if (gcCurrentUnit.Version_AWHasNewGenericExp())
                                                    {
                                                        if (gcCurrentUnit.has_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC) && i == 24)
                                                        {
                                                        }
                                                        else if (i >= 13)
                                                        {
                                                            // Finds the tabPage8 controls whose Tag is a
                                                            // Variabile with lMBAddr equal to the channel index,
                                                            // and formats the value by the data format of that
                                                            // variable. A control whose Tag fails the cast is
                                                            // skipped by the empty catch.
                                                            foreach (Control ctrl in tabPage8.Controls)
                                                            {
                                                                if (ctrl.Tag != null)
                                                                {
                                                                    try
                                                                    {
                                                                        CManager.Variabile v = (CManager.Variabile)ctrl.Tag;
                                                                        if (v.lMBAddr == i && CVariabile.ECanTypeLog.LV == AWCustomExp.GetTypeLogFromGenericExpVar
                                                                                (v.AWCustomExpVars.FormatoDato))
                                                                        {
                                                                            // Integer variables show "n.v" when the raw Int32 is
                                                                            // Int32.MinValue, and otherwise the number as it
                                                                            // stands.
                                                                            int ii = BitConverter.ToInt32(vLv, i * 4);
                                                                            SetText(ctrl, ii == Int32.MinValue ? ("n.v") : (ii.ToString()));
                                                                        }
                                                                        else if (v.lMBAddr == i && CVariabile.ECanTypeLog.FV == AWCustomExp.GetTypeLogFromGenericExpVar
                                                                                (v.AWCustomExpVars.FormatoDato))
                                                                        {
                                                                            // Float variables show "n.v." for NaN, and otherwise
                                                                            // five decimals.
                                                                            float ff = BitConverter.ToSingle(vLv, i * 4);
                                                                            SetText(ctrl, float.IsNaN(ff) ? ("n.v.") : (ff.ToString("F5")));
                                                                        }

                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }
                                                            }
                                                            // These generic channels never reach the chart or
                                                            // the fixed labels.
                                                            continue;
                                                        }
                                                    }
                                                    
                                                }
                                                // Channels 18 to 24 take their float from slot i
                                                // minus 11, so channel 18 reads bytes 28 to 31, the
                                                // same bytes as channel 7, and channel 24 reads slot
                                                // 13.
                                                if (i > 17 && i < 25)
                                                {
                                                    f = BitConverter.ToSingle(vLv, (i - 11) * 4);
                                                }
                                                else
                                                    f = BitConverter.ToSingle(vLv, i * 4);
                                                // NaN marks a missing value. Only channels 0 to 6
                                                // and 18 to 24 go to the chart, each as the series
                                                // with its own index.
                                                if (!float.IsNaN(f))
                                                {
                                                    if (i < 7 || (i > 17 && i < 25))
                                                        addPoint(i, f);  //mostra su grafico
                                                }
                                                // Cerco il controllo da aggiornare
                                                SetTextValueDynHW(tabPage8, float.IsNaN(f) ? ("n.v.") : (f.ToString("F3")), CVariabile.ECanTypeLog.AI, i);
                                                // Channels 0 to 8 also feed fixed labels: valP1 to
                                                // valP3, valA1 to valA3, valPT and valA4 get the
                                                // value, or "n.v." for NaN.
                                                switch (i)
                                                {
                                                    case 0:
                                                        if (float.IsNaN(f))
                                                            SetText(valP1, "n.v.");
                                                        else
                                                            SetText(valP1, Convert.ToString(f));
                                                        break;
                                                    case 1:
                                                        if (float.IsNaN(f))
                                                            SetText(valP2, "n.v.");
                                                        else
                                                            SetText(valP2, Convert.ToString(f));
                                                        break;
                                                    case 2:
                                                        if (float.IsNaN(f))
                                                            SetText(valP3, "n.v.");
                                                        else
                                                            SetText(valP3, Convert.ToString(f));
                                                        break;
                                                    case 3:
                                                        if (float.IsNaN(f))
                                                            SetText(valA1, "n.v.");
                                                        else
                                                            SetText(valA1, Convert.ToString(f));
                                                        break;
                                                    case 4:
                                                        if (float.IsNaN(f))
                                                            SetText(valA2, "n.v.");
                                                        else
                                                            SetText(valA2, Convert.ToString(f));
                                                        break;
                                                    case 5:
                                                        if (float.IsNaN(f))
                                                            SetText(valA3, "n.v.");
                                                        else
                                                            SetText(valA3, Convert.ToString(f));
                                                        break;
                                                    case 6:
                                                        if (float.IsNaN(f))
                                                            SetText(valPT, "n.v.");
                                                        else
                                                            SetText(valPT, Convert.ToString(f));
                                                        break;
                                                    case 7://A4 per la portata stramazzo
                                                        if (float.IsNaN(f))
                                                            SetText(valA4, "n.v.");
                                                        else
                                                            SetText(valA4, Convert.ToString(f));
                                                        break;
                                                    case 8://A5 solo per aw
                                                        if (float.IsNaN(f))
                                                            SetText(valA5, "n.v.");
                                                        else
                                                        {
                                                            SetText(valA5, Convert.ToString(f));
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A failed measure read shows a warning, ends TINMON
                                            // and stops monitoring after the switch.
                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_misure_fallita_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;
                                        }
                                    }
                                    if (m_bMonitor)
                                    {
                                        // Number of totals to read: 6 by default, 10 on GLOGPlus,
                                        // and 2 on PQ, GLOG_SLIM, PQPLUS and PQEVO.
                                        int iCountLv = 6;

                                        if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus)                                        //canali contatori volumi
                                            iCountLv = 10;
                                        else if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQ || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOG_SLIM || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQPLUS || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.PQEVO)
                                            iCountLv = 2;

                                        // Totals are doubles, four registers each, from 9160. For
                                        // example, 10 totals are 40 registers, which is 80 bytes.
                                        iErr = cModbus.modbusReadHR(255, 9160, iCountLv * 4, vLv);  //primi 6 totali (ex volumi)
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            for (i = 0; i < iCountLv; i++)
                                            {
                                                // The first six non-NaN totals go to chart series 7
                                                // to 12, after the analog series 0 to 6.
                                                double v = BitConverter.ToDouble(vLv, i * 8);
                                                if (!double.IsNaN(v) && i < 6)
                                                    addPoint(i + 7, v);//mostra su grafico
                                                // Totals are published under CNT with an index of
                                                // 970 plus twice their position. For example, total
                                                // 3 is published as 976.
                                                SetTextValueDynHW(tabPage8, double.IsNaN(v) ? ("n.v.") : (Convert.ToString(v)), CVariabile.ECanTypeLog.CNT, 970 + i * 2);
                                                switch (i)
                                                {
                                                    case 0:
                                                        SetText(valTOT1, Convert.ToString(v));
                                                        break;
                                                    case 1:
                                                        SetText(valTOT2, Convert.ToString(v));
                                                        break;
                                                    case 2:
                                                        SetText(valTOT3, Convert.ToString(v));
                                                        break;
                                                    case 3:
                                                        SetText(valTOT4, Convert.ToString(v));
                                                        break;
                                                    case 4:
                                                        SetText(valTOT5, Convert.ToString(v));
                                                        break;
                                                    case 5:
                                                        SetText(valTOT6, Convert.ToString(v));
                                                        break;
                                                    case 6:
                                                        SetText(valTOT7, Convert.ToString(v));
                                                        break;
                                                    case 7:
                                                        SetText(valTOT8, Convert.ToString(v));
                                                        break;
                                                    case 8:
                                                        SetText(valTOT9, Convert.ToString(v));
                                                        break;
                                                    case 9:
                                                        SetText(valTOT10, Convert.ToString(v));
                                                        break;
                                                }
                                            }
                                        }
                                        else if (iErr == CommLayerSimple.CommQuality.EXCEPTION)
                                        {
                                            // An EXCEPTION reply to the double totals switches to
                                            // floats. Two come from 6128 and are published as 970
                                            // and 972, and four come from 6132 and are published
                                            // as 974 to 980. These fallback values are not
                                            // charted.
                                            iErr = cModbus.modbusReadHR(255, CMappatore.CNTtoWS_FVstart, 4, vLv);  //primi 6 totali (ex volumi)
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                for (i = 0; i < 2; i++)
                                                {
                                                    f = BitConverter.ToSingle(vLv, i * 4);
                                                    SetTextValueDynHW(tabPage8, float.IsNaN(f) ? ("n.v.") : (Convert.ToString(f)), CVariabile.ECanTypeLog.CNT, 970 + i * 2);
                                                    switch (i)
                                                    {
                                                        case 0:
                                                            if (float.IsNaN(f))
                                                                SetText(valTOT1, "n.v.");
                                                            else
                                                                SetText(valTOT1, Convert.ToString(f));
                                                            break;
                                                        case 1:
                                                            if (float.IsNaN(f))
                                                                SetText(valTOT2, "n.v.");
                                                            else
                                                                SetText(valTOT2, Convert.ToString(f));
                                                            break;
                                                    }
                                                }
                                                iErr = cModbus.modbusReadHR(255, 6132, 8, vLv);  //primi 6 totali (ex volumi)
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        f = BitConverter.ToSingle(vLv, i * 4);
                                                        SetTextValueDynHW(tabPage8, float.IsNaN(f) ? ("n.v.") : (Convert.ToString(f)), CVariabile.ECanTypeLog.CNT, 974 + i * 2);
                                                        switch (i)
                                                        {
                                                            case 0:
                                                                if (float.IsNaN(f))
                                                                    SetText(valTOT3, "n.v.");
                                                                else
                                                                    SetText(valTOT3, Convert.ToString(f));
                                                                break;
                                                            case 1:
                                                                if (float.IsNaN(f))
                                                                    SetText(valTOT4, "n.v.");
                                                                else
                                                                    SetText(valTOT4, Convert.ToString(f));
                                                                break;
                                                            case 2:
                                                                if (float.IsNaN(f))
                                                                    SetText(valTOT5, "n.v.");
                                                                else
                                                                    SetText(valTOT5, Convert.ToString(f));
                                                                break;
                                                            case 3:
                                                                if (float.IsNaN(f))
                                                                    SetText(valTOT6, "n.v.");
                                                                else
                                                                    SetText(valTOT6, Convert.ToString(f));
                                                                break;
                                                        }
                                                    }
                                                }
                                                else if (iErr == CommLayerSimple.CommQuality.EXCEPTION)
                                                {
                                                    // If 6132 also answers with an exception, totals 3
                                                    // to 10 show dashes and the error is forgiven. An
                                                    // exception from 6128 itself is not forgiven, and it
                                                    // reaches the failure check below.
                                                    SetText(valTOT3, "-----");
                                                    SetText(valTOT4, "-----");
                                                    SetText(valTOT5, "-----");
                                                    SetText(valTOT6, "-----");
                                                    SetText(valTOT7, "-----");
                                                    SetText(valTOT8, "-----");
                                                    SetText(valTOT9, "-----");
                                                    SetText(valTOT10, "-----");
                                                    iErr = CommLayerSimple.CommQuality.SUCCESS;
                                                }
                                            }

                                        }
                                        // Anything other than SUCCESS left over from the totals
                                        // steps shows a warning and ends TINMON, which stops
                                        // monitoring.
                                        if (iErr != CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_totali_fallita_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;
                                        }
                                    }
                                    if (m_bMonitor)
                                    {
                                        // Float flow values from 6032, two registers each: 2
                                        // values by default and 10 on AW_LOG.
                                        int iCountLv = 2;
                                        if (gcCurrentUnit.isAW_LOG())
                                        {
                                            iCountLv = 10;
                                        }
                                        iErr = cModbus.modbusReadHR(255, CMappatore.CNTtoADOT_FVstart, iCountLv * 2, vLv);  //FV2 contatore e portata
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            for (i = 0; i < iCountLv; i++)
                                            {
                                                f = BitConverter.ToSingle(vLv, i * 4);
                                                // The first two non-NaN values go to chart series 13
                                                // and 14.
                                                if (!float.IsNaN(f) && i < 2)
                                                    addPoint(i + 13, f);//mostra su grafico
                                                // Each value is published under FV with its own
                                                // register address. For example, position 1 is
                                                // published as 6034.
                                                SetTextValueDynHW(tabPage8, float.IsNaN(f) ? ("n.v.") : (f.ToString("F5")), CVariabile.ECanTypeLog.FV, CMappatore.CNTtoADOT_FVstart + i * 2);
                                                switch (i)
                                                {
                                                    case 0:
                                                        if (float.IsNaN(f))
                                                            SetText(valQ1, "n.v.");
                                                        else
                                                            SetText(valQ1, Convert.ToString(f));
                                                        break;
                                                    case 1:
                                                        if (float.IsNaN(f))
                                                            SetText(valQ2, "n.v.");
                                                        else
                                                            SetText(valQ2, Convert.ToString(f));
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(Resources.Lettura_totali_fallita_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;
                                        }
                                    }

                                    // The pressure regulator reads run only while
                                    // btRegolatorepressione is enabled.
                                    if (btRegolatorepressione.Enabled)
                                    {
                                        if (m_bMonitor)
                                        {
                                            // The float at byte 0 goes to chart series 15 and the
                                            // float at byte 12 to series 16. A failure warns
                                            // without a break, but it still skips the 17126 read
                                            // and ends monitoring after the switch.
                                            iErr = cModbus.readHR(17036, 16, out vLv, 255);  //SP e Out regolatore di pressione
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                f = BitConverter.ToSingle(vLv, 0);
                                                if (!float.IsNaN(f))
                                                {
                                                    addPoint(15, f);//mostra su grafico
                                                }
                                                f = BitConverter.ToSingle(vLv, 12);
                                                if (!float.IsNaN(f))
                                                    addPoint(16, f);//mostra su grafico
                                            }
                                            else
                                                System.Windows.Forms.MessageBox.Show(Resources.Lettura + " SP&OUT REG" + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS && m_bMonitor)
                                        {
                                            // One more float, from 17126, goes to chart series 17.
                                            // A failure here gives no message, but the non-SUCCESS
                                            // iErr still ends the poll.
                                            iErr = cModbus.readHR(17126, 4, out vLv, 255);
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                f = BitConverter.ToSingle(vLv, 0);
                                                if (!float.IsNaN(f))
                                                {
                                                    addPoint(17, f);//mostra su grafico
                                                }
                                            }
                                        }
                                    }
                                    if (gcCurrentUnit.isColpoAriete() && iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    {
                                        // Discrete input 19000, bit 0, sets fastDiscoveryEnabled.
                                        // If the read fails, the previous value stays and drives
                                        // the buttons, while the failed iErr skips the GPS block
                                        // and ends the poll.
                                        iErr = cModbus.modbusReadIS(255, 19000, 1, vLv);  //125 Hz On/Off
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if ((vLv[0] & 1) > 0)
                                                fastDiscoveryEnabled = true;
                                            else
                                                fastDiscoveryEnabled = false;
                                        }
                                        // Exactly one of the two 125 Hz buttons is enabled: the
                                        // one that switches to the state the unit is not in.
                                        if (fastDiscoveryEnabled)
                                        {
                                            SetEnable(btnAttiva125hz, false);
                                            SetEnable(btnDisattiva125hz, true);
                                        }
                                        else
                                        {
                                            SetEnable(btnAttiva125hz, true);
                                            SetEnable(btnDisattiva125hz, false);
                                        }
                                    }
                                    if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                    {
                                        if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if (m_bMonitor)
                                            {
                                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                {
                                                    // Codes 0 to 3 of the first byte map to state words.
                                                    // Any other value leaves the label unchanged. A
                                                    // failure of this read is not checked, because the
                                                    // next read overwrites iErr.
                                                    iErr = cModbus.modbusReadIR(255, 65002, 2, vLv); //STATO DEL PROCESSORE GPS
                                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                    {
                                                    
                                                        // A language setting of 1040 selects the Italian
                                                        // words, and any other value selects the English
                                                        // ones.
                                                        if(Program.gblSet.nLanguage == 1040)
                                                        {
                                                            switch (vLv[0])
                                                            {
                                                                case 0:
                                                                    SetText(lblValoreStatoGps, "Acceso");
                                                                    break;
                                                                case 1:
                                                                    SetText(lblValoreStatoGps, "Lettura");
                                                                    break;
                                                                case 2:
                                                                    SetText(lblValoreStatoGps, "SYNC_RTC");
                                                                    break;
                                                                case 3:
                                                                    SetText(lblValoreStatoGps, "Spento");
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            switch (vLv[0])
                                                            {
                                                                case 0:
                                                                    SetText(lblValoreStatoGps, "ON");
                                                                    break;
                                                                case 1:
                                                                    SetText(lblValoreStatoGps, "Reading");
                                                                    break;
                                                                case 2:
                                                                    SetText(lblValoreStatoGps, "SYNC_RTC");
                                                                    break;
                                                                case 3:
                                                                    SetText(lblValoreStatoGps, "OFF");
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Eight holding registers from 9980: three floats at
                                                    // bytes 0, 4 and 8, each shown divided by 10^7, then
                                                    // an Int32 at byte 12 shown as is.
                                                    iErr = cModbus.modbusReadHR(255, 9980, 8, vLv);
                                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                                    {
                                                        SetText(lblValoreLatitudine, Convert.ToString(BitConverter.ToSingle(vLv, 0) / (Math.Pow(10, 7))));
                                                        SetText(lblValoreLongitudine, Convert.ToString(BitConverter.ToSingle(vLv, 4) / (Math.Pow(10, 7))));
                                                        SetText(lblValoreAltitudine, Convert.ToString(BitConverter.ToSingle(vLv, 8) / (Math.Pow(10, 7))));
                                                        SetText(lblValoreSegnaleGPS, Convert.ToString(BitConverter.ToInt32(vLv, 12)));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            break;
                        #endregion TIN_MON_COMM

                        #region READ_SINGLE_PAR_COMM
                        // Operator request for an arbitrary register block. The area picks the
                        // Modbus function, the decoded data goes back to the requester through the
                        // parse callback, and the output panel is refreshed afterwards.
                        case VP_RT.RtuCommand.READPARGEN:
                                // The HR area goes through readHR with len*2, whose out parameter
                                // replaces vLv. The other areas pass len straight to the matching
                                // read. Any area that is not HR, CO or IR is read as discrete
                                // inputs.
                                if (cmd.area == CMappatore.AREA.HR)
                                    iErr = cModbus.readHR(cmd.mbReg, cmd.len * 2, out vLv, 255);
                                else if (cmd.area == CMappatore.AREA.CO)
                                    iErr = cModbus.modbusReadCO(255, cmd.mbReg, cmd.len, vLv);
                                else if (cmd.area == CMappatore.AREA.IR)
                                    iErr = cModbus.modbusReadIR(255, cmd.mbReg, cmd.len, vLv);
                                else
                                    iErr = cModbus.modbusReadIS(255, cmd.mbReg, cmd.len, vLv);  
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                {
                                    // parse receives the raw buffer together with iPan and id_VP,
                                    // so the caller can route the result. A null parse just
                                    // performs the read.
                                    if (cmd.parse != null)
                                        cmd.parse(vLv, cmd.iPan, cmd.id_VP);
                                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    {
                                        if (m_bMonitor)
                                        {
                                            // After the parameter read, the output coils are read
                                            // and shown again with the same rules as in MONITOR: 2
                                            // coils by default, 32 on TL_GATEWAY and 4 on AW_LOG,
                                            // with the THOR captions for outputs 1 and 2.
                                            int nOutputs = 2;
                                            if (gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
                                            {
                                                nOutputs = 32;
                                            }
                                            else if (gcCurrentUnit.isAW_LOG()) 
                                                nOutputs = 4;
                                            iErr = cModbus.modbusReadCO(255, 0, nOutputs, vLv);  //Map Model
                                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                m_DO = vLv[0];
                                                for (i = 0; i < nOutputs; i++)
                                                {
                                                    bool bCurOn = false;
                                                    switch (i)
                                                    {
                                                        case 0:
                                                            if ((m_DO & (1 << 0)) > 0)
                                                            {
                                                                bCurOn = true;
                                                                SetBackColor(oDO1, Color.Red);
                                                                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                    SetText(optCmd9, "GPS OFF");
                                                                else
                                                                    SetText(optCmd9, "Reset DO1");

                                                            }
                                                            else
                                                            {
                                                                SetBackColor(oDO1, Color.Black);
                                                                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                    SetText(optCmd9, "GPS ON");
                                                                else
                                                                    SetText(optCmd9, "Set DO1");
                                                            }
                                                            break;
                                                        case 1:
                                                            if ((m_DO & (1 << 1)) > 0)
                                                            {
                                                                bCurOn = true;
                                                                SetBackColor(oDO2, Color.Red);
                                                                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                    SetText(optCmd10, "Stop cal RTC/GPS");
                                                                else
                                                                    SetText(optCmd10, "Reset DO2");

                                                            }
                                                            else
                                                            {
                                                                SetBackColor(oDO2, Color.Black);
                                                                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                                                    SetText(optCmd10, "Start cal RTC/GPS");
                                                                else
                                                                    SetText(optCmd10, "Set DO2");
                                                            }
                                                            break;
                                                        case 2:
                                                            if ((m_DO & (1 << 2)) > 0)
                                                            {
                                                                bCurOn = true;
                                                                SetBackColor(oDO3, Color.Red);
                                                                SetText(optCmd13, "Reset DO3");
                                                            }
                                                            else
                                                            {
                                                                SetBackColor(oDO3, Color.Black);
                                                                SetText(optCmd13, "Set DO3");
                                                            }
                                                            break;
                                                        case 3:
                                                            if ((m_DO & (1 << 3)) > 0)
                                                            {
                                                                bCurOn = true;
                                                                SetBackColor(oDO4, Color.Red);
                                                                SetText(optCmd14, "Reset DO4");
                                                            }
                                                            else
                                                            {
                                                                SetBackColor(oDO4, Color.Black);
                                                                SetText(optCmd14, "Set DO4");
                                                            }
                                                            break;

                                                        default:
                                                            break;
                                                    }
                                                    SetTextValueDynHW(tabPage8, bCurOn ? "1" : "", CVariabile.ECanTypeLog.DO, i);
                                                }
                                            }
                                            else
                                            {
                                                // An EXCEPTION reply to the refresh is forgiven.
                                                // Other failures warn, and the iErr they leave ends
                                                // monitoring after the switch.
                                                if (iErr != CommLayerSimple.CommQuality.EXCEPTION)
                                                    System.Windows.Forms.MessageBox.Show(Resources.Lettura_uscite_digitali_fallit + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                else
                                                    iErr = CommLayerSimple.CommQuality.SUCCESS;
                                            }
                                        }
                                    }
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("Error " + cmd.area.ToString() + cmd.mbReg.ToString() + "(" +
                                        cmd.len.ToString() + ") (err " + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        #endregion READ_SINGLE_PAR_COMM

                        #region SET_PARAM_COMM
                        // HR writes use len registers, with a minimum of 2 when len is below 1;
                        // for example, len 0 writes two registers. Every other area is written as
                        // a single coil with cmd.val.
                        case VP_RT.RtuCommand.SETPARAMGEN:
                                if (cmd.area == CMappatore.AREA.HR)
                                    iErr = cModbus.modbusWriteHR(255, cmd.mbReg, (cmd.len < 1) ? 2 : cmd.len, cmd.val);
                                else
                                    iErr = cModbus.modbusWriteSingleCO(255, cmd.mbReg, cmd.val);
                                // A failed write only warns here, but its iErr still ends
                                // monitoring after the switch.
                                if (iErr != CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ") " + cmd.area.ToString() + cmd.mbReg.ToString(), Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        #endregion SET_PARAM_COMM

                        #region COIL_COMM
                        // Writes one coil. Byte 0 carries m_CmdVal and byte 1 is cleared, so no
                        // value left in the buffer leaks into the request.
                        case VP_RT.RtuCommand.COIL:
                            vLv[0] = cmd.m_CmdVal;
                            vLv[1] = 0;
                            iErr = cModbus.modbusWriteSingleCO(255, cmd.m_CmdCoil, vLv);
                            // Coil 2399 is handled apart: a TIMEOUT is reported as a reset in
                            // progress, and an EXCEPTION as insufficient privileges. Both still
                            // leave iErr non-SUCCESS, so monitoring ends after the switch.
                            if (cmd.m_CmdCoil != 2399)
                            {
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else if (iErr == CommLayerSimple.CommQuality.TIMEOUT)
                                System.Windows.Forms.MessageBox.Show(Resources.Reset_in_corso_su_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (iErr == CommLayerSimple.CommQuality.EXCEPTION)
                                System.Windows.Forms.MessageBox.Show(Resources.Privilegi_insufficienti_per_ef, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else
                                System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion COIL_COMM

                        #region BATT_COMM
                        case VP_RT.RtuCommand.SETBATT1:
                                // SETBATT1 writes cmd.val to two holding registers at 19000, and
                                // SETBATT2 does the same at 19002. Each reports success or the
                                // error code.
                                iErr = cModbus.modbusWriteHR(255, 19000, 2, cmd.val);
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case VP_RT.RtuCommand.SETBATT2:
                                iErr = cModbus.modbusWriteHR(255, 19002, 2, cmd.val);
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion BATT_COMM

                        #region EVENT_COMM
                        case VP_RT.RtuCommand.EVENTS:
                            // Reads all 128 event records, 8 bytes each, into a 1024-byte buffer.
                            // add counts the records already read and count the records still to
                            // read.
                            int add = 0;
                            int count = 128;
                            byte[] vLvEvents = new byte[1024];
                            while (count > 0)
                            {
                                // Chunks are capped at 30 records, which is 120 registers. 128
                                // records are therefore read as 30, 30, 30, 30 and 8.
                                if (count < 30)
                                    i = count;
                                else
                                    i = 30;
                                // Record n starts at register EVT_ADDR + n*4. For example, the
                                // third chunk starts at add = 60, which is EVT_ADDR + 240. The
                                // first failed chunk stops the loop and keeps its error.
                                iErr = cModbus.modbusReadIR(255, EVT_ADDR + (add * EVT_SIZE / 2), (i * EVT_SIZE) / 2, vLv);
                                if (iErr != CommLayerSimple.CommQuality.SUCCESS)
                                    break;
                                // Each chunk lands at the byte offset of its first record, so
                                // vLvEvents keeps every record at the index it has on the device.
                                Array.Copy(vLv, 0, vLvEvents, add * EVT_SIZE, i * EVT_SIZE);
                                add += i;
                                count -= i;
                            }
                            if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                String curString;
                                StringBuilder ev = new StringBuilder(1024);
                                // The file name is appended to folderCsv without a separator, so
                                // folderCsv must already end with one. The folder is created when
                                // it is missing.
                                string finalFolder = folderCsv;
                                if (!Directory.Exists(finalFolder))
                                    Directory.CreateDirectory(finalFolder);
                                // The name carries the time down to the second. An existing file
                                // of that name is deleted first, since every write below appends.
                                finalFolder += "EvLog" + DateTime.Now.ToString("yyyy_MM_dd HH_mm_ss") + ".txt";
                                IntPtr tmpStructPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * (EVT_SIZE));
                                try
                                {
                                FileInfo finfo = new System.IO.FileInfo(finalFolder);
                                if (finfo.Exists)
                                    File.Delete(finalFolder);
                                //scrivo prima il modello
                                File.AppendAllText(finalFolder, gcCurrentUnit.tag + " -- " + gcCurrentUnit.version + "\r\n");
                                // Goes through records 0 to 127 in device order. Empty slots,
                                // where byte 4 is zero, are skipped, and each record is copied
                                // through the unmanaged block before it is formatted.
                                for (add = 0; add < 128; add++)
                                {
                                    if (vLvEvents[add * EVT_SIZE + 4] == 0)
                                        continue;
                                    Marshal.Copy(vLvEvents, add * EVT_SIZE, tmpStructPtr, EVT_SIZE);
                                    byte[] vLv3 = new byte[EVT_SIZE];
                                    Marshal.Copy(tmpStructPtr, vLv3, 0, EVT_SIZE);
                                    CommLayerFuncs.getEventString(vLv3, out ev, Program.gblSet.nLanguage, gcCurrentUnit.nTipoDevice);
                                    curString = ev.ToString();
                                    File.AppendAllText(finalFolder, curString + "\r\n");
                                }
                                }
                                finally
                                {
                                    Marshal.FreeCoTaskMem(tmpStructPtr);
                                }
                                // Offers to open the file in Explorer. The modal box holds this
                                // thread, and with it the whole poll loop, until the operator
                                // answers.
                                if (System.Windows.Forms.MessageBox.Show(Resources.Lettura_Log_eventi_Aqualog_com + finalFolder + "\r\n" + Resources.Visualizzazione + "?", Resources.RtuConsole, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    Process.Start("explorer.exe", finalFolder);
                                }
                            }
                            else
                                System.Windows.Forms.MessageBox.Show(Resources.Lettura_Log_eventi_fallita_err + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion EVENT_COMM

                        #region TRENDS_COMM
                        case VP_RT.RtuCommand.TRENDS:
                            // Sets stopIT again, so a DoWork call made during the download is
                            // refused by the guard at the top, even if an earlier command had
                            // cleared it.
                            stopIT = true;
                            SetVisible(lblLetturaStorici, true);
                            SetVisible(barLetturaStorici, true);

                            // readArchives receives the CSV field separator and decimal separator
                            // from the global settings. The progress label and bar stay visible
                            // while it runs.
                            if (readArchives(Program.gblSet.pSeparatoreCSV, Program.gblSet.pSeparatoreDecimale))
                            {
                                // Explorer gets the folder without its trailing separator, which
                                // Mono's argument splitting reads as an unfinished escape.
                                Process.Start("explorer.exe", folderCsv.TrimEnd('\\'));
                                // On success the folder opens and WorkThreadFunctionSaveHist
                                // starts on its own thread, so this loop does not wait for it.
                                // iErr stays at SUCCESS whatever readArchives returns, so a failed
                                // download does not stop monitoring.
                                Thread thrSaveHist = new Thread(new ThreadStart(WorkThreadFunctionSaveHist));
                                thrSaveHist.Start();
                            }
                            else
                                System.Windows.Forms.MessageBox.Show(Resources.Lettura_archivio_storico_falli, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The progress controls are hidden on both outcomes.
                            SetVisible(lblLetturaStorici, false);
                            SetVisible(barLetturaStorici, false);
                            break;
                        #endregion TRENDS_COMM

                        #region CLOCK_SYNC
                        case VP_RT.RtuCommand.CLOCKSYNC:
                                // Writes the PC's local time. When that time is in daylight saving
                                // time and bVisOraLegale is set, one hour is taken off first,
                                // mirroring the hour the clock display adds.
                                DateTime lastSync = DateTime.Now;
                                if (lastSync.IsDaylightSavingTime() && gcCurrentUnit.bVisOraLegale)
                                    lastSync = lastSync.AddHours(-1);
                                
                                // Byte layout sent to 65001: month, year % 1000 cast to a byte,
                                // hour, day, second, minute, then two zero bytes, eight bytes in
                                // all.
                                vLv[0] = (byte)lastSync.Month;
                                vLv[1] = (byte)(lastSync.Year % 1000);
                                vLv[2] = (byte)lastSync.Hour;
                                vLv[3] = (byte)lastSync.Day;
                                vLv[4] = (byte)lastSync.Second;
                                vLv[5] = (byte)lastSync.Minute;
                                vLv[6] = 0;
                                vLv[7] = 0;
                                // Writes four holding registers, which carry the eight bytes
                                // above. A failure ends monitoring after the switch.
                                iErr = cModbus.modbusWriteHR(255, AddrSM.REG_WRITE_TIME, 4, vLv);
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion CLOCK_SYNC

                        #region PRESETS_COMM
                        case VP_RT.RtuCommand.PRESET:
                                // The target register is picked by the counter selected in cmbCNT,
                                // two registers per counter. For example, index 3 writes 1906.
                                iErr = cModbus.modbusWriteHR(255, CMappatore.CNTtoFvPresetStart + 2 * cmbCNT.SelectedIndex, 2, cmd.val);
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion PRESETS_COMM

                        #region PCR_COMM
                        case VP_RT.RtuCommand.PCR:
                                // Writes cmd.val to two holding registers at 19006 and reports the
                                // outcome.
                                iErr = cModbus.modbusWriteHR(255, 19006, 2, cmd.val);
                                if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                                    System.Windows.Forms.MessageBox.Show(Resources.Comando_inviato_ad_Aqualog, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    System.Windows.Forms.MessageBox.Show(Resources.Invio_comando_fallito_errore + iErr + ")", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion PCR_COMM

                        #region INBOUND_COMM
                        case VP_RT.RtuCommand.INBOUNDREQ:
                            // Writes cmd.len registers of cmd.val at cmd.mbReg. Only a failure is
                            // reported, and it ends monitoring after the switch.
                            iErr = cModbus.modbusWriteHR(255, cmd.mbReg, cmd.len, cmd.val);
                            if (iErr != CommLayerSimple.CommQuality.SUCCESS)
                                System.Windows.Forms.MessageBox.Show("Richiesta di connessione fallita", Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        #endregion INBOUND_COMM

                        default:
                            break;
                    }
                    // Shared outcome of every command. Success while m_bMonitor is still true
                    // clears stopIT and goes on to the next queued command.
                    if (iErr == CommLayerSimple.CommQuality.SUCCESS)
                    {
                        if (!m_bMonitor)
                        {
                            // m_bMonitor was cleared during this command, so endComm closes the
                            // session and the rest of the queue is left for later.
                            endComm();
                            break;
                        }
                        else
                            stopIT = false;
                    }
                    else
                    {
                        // Any failure stops monitoring. The remaining commands stay in lm_Cmd, and
                        // the outer loop ends at its next test.
                        m_bMonitor = false;
                        break;
                    }
                    // Short pause between two commands of the same cycle.
                    Thread.Sleep(10);
                }
                // Clears the command label once the cycle's commands are done or the loop was left
                // early.
                SetText(lblCommand, "");
                if (m_bMonitor)
                {
                    // Polls in 10 ms steps until the total time since tai reaches 2 s. A cycle
                    // that spent 0.4 s on commands idles about 1.6 s, and one that already took
                    // 2.3 s skips the wait.
                    while ((DateTime.Now - tai).TotalSeconds < 2)
                        Thread.Sleep(10);
                }
            }
            // Reached only when m_bMonitor is false. fenotypeDisconnect runs first, and
            // disconnectDone is set only after it has returned.
            if (!m_bMonitor)
            {
                fenotypeDisconnect();
                disconnectDone = true;
            }
            
        }
    }
}
