/*
 * Runs one configuration session with a field logger as a step machine on a BackgroundWorker
 * thread. The unit is reached by dialling out over a GSM modem or by waiting for it to call in.
 * bw_DoWorkTlog opens the line (dialling or polling), authenticates, then moves through the STEP
 * values: read or write the configuration, set the clock, read history and live inputs, and
 * disconnect. It reports progress through the worker unless bSilent is set. For incoming calls,
 * bw_DoWorkUnknown first identifies the unit and its pending job, and bw_SilentWorkerStatus writes
 * the outcome to that job and saves the unit. The shared state is gcCurrentUnit, verso, Job and
 * lstData, which the constructor, the identification and the step loop fill in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Configuratore
{
    /// <summary>
    /// Command that drives one logger session; the connection, modem and database state it uses are
    /// fields set by its constructors.
    /// </summary>
    class CommandCFGTlog : CommandCFG
    {
        /// <summary>
        /// States of the session machine. C_ACCESS opens the session. R_READ_CFG is used only when
        /// verso is RECV, and S_READ_CFG for every other direction. The H_ steps read history and
        /// live inputs. C_ABORT, S_ABORT, R_ABORT and END stop the loop.
        /// </summary>
        public enum STEP { C_ACCESS = 0,
            C_ABORT,
            S_READ_CFG, S_WRITE_CFG,S_AGG_ORA, S_ABORT, 
            R_READ_CFG,R_ABORT,
            H_READ_HIST, H_READ_HIST2,H_CATH,  H_MONITOR, H_MONITOR_SLEEP , 
            DISCONNECT,
            END };
        /// <summary>
        /// Serial/modem layer that carries every exchange with the unit; its mutex guards the
        /// incoming-call polling.
        /// </summary>
        private CTLogLayer tlogLayer;
        /// <summary>
        /// When true, a successful configuration write goes on to S_AGG_ORA to set the unit's clock
        /// before disconnecting.
        /// </summary>
        private bool aggOra = false;
        /// <summary>
        /// start and stop bound the time range passed to doReadArchive and doReadArchiveCATH in the
        /// history steps.
        /// </summary>
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// Collects the records appended by the three archive reads; it is passed by ref to each of
        /// them.
        /// </summary>
        public List<CManager.DatiStorici> lstData;
        /// <summary>
        /// Suppresses all ReportProgress messages; the incoming constructor and the incoming
        /// listening branch force it on.
        /// </summary>
        public bool bSilent;
        

        /// <summary>
        /// Tlog command
        /// </summary>
        public CommandCFGTlog(ref CSQLGlobal m_clsDBManager,
           ref CSQLGlobal m_SuperVisor,
            bool use_supervisor, ref BackgroundWorker bw, ref CTLogLayer cMod,
            VERSO v, bool aggOra, bool Modem, String ModemNumber, Boolean incomingModem=false)
        {
            this.m_clsDBManager = m_clsDBManager;

            // With use_supervisor true the supervisor connection is left null; later export calls
            // pass m_SuperVisor != null as their flag, so this choice decides whether export uses
            // it.
            if (use_supervisor)
                this.m_SuperVisor = null;
            else
                this.m_SuperVisor = m_SuperVisor;

            this._bw = bw;
            this.tlogLayer = cMod;
            this.verso = v;
            this.bModem = Modem;
            this.sModemNumber = ModemNumber;
            // Each construction attaches bw_DoWorkTlog to the worker passed in, so starting that
            // worker runs this command's session.
            this._bw.DoWork += new DoWorkEventHandler(bw_DoWorkTlog);

            // incomingModem false with Modem true means dial sModemNumber; true means wait for the
            // unit to call.
            this.incomingModem = incomingModem;
            this.aggOra = aggOra;
        }

        /// <summary>
        /// Tlog incoming connection
        /// </summary>
        public CommandCFGTlog(ref CSQLGlobal m_clsDBManager,
               ref CSQLGlobal m_SuperVisor,
                bool use_supervisor, ref BackgroundWorker bw, ref CTLogLayer cMod)
        {
            this.m_clsDBManager = m_clsDBManager;

            if (use_supervisor)
                this.m_SuperVisor = null;
            else
                this.m_SuperVisor = m_SuperVisor;

            this._bw = bw;
            this.tlogLayer = cMod;
            // Incoming-call mode leaves verso unset here; bw_DoWorkUnknown sets it from the unit's
            // pending job once the call connects.
            this.bModem = true;
            this.incomingModem = true;
            this.bSilent = true;
            this._bw.DoWork += new DoWorkEventHandler(bw_DoWorkTlog);
        }

        /// <summary>
        /// Identifies a unit that has just called in and prepares the session for it. It returns
        /// false (after logging why to the job) when the ID can't be read, no device has that ID,
        /// or no operation is pending. The listening loop then clears its buffer and keeps waiting.
        /// On true, gcCurrentUnit and verso are ready for the step loop.
        /// </summary>
        private Boolean bw_DoWorkUnknown()
        {
            // A new job record is created for every connected call, so each attempt leaves its own
            // step trail in the database.
            Job = new Server_Job(ref m_clsDBManager);
            Job.InsertStep("TLOG - INCOMING CONNECTION");
            String sigfox;

            // Reads the unit's own identifier over the open line; this ID is the only key used to
            // find the device.
            if (this.tlogLayer.doIdentification(out sigfox) != CommLayerSimple.CommQuality.SUCCESS)
            {
                Job.InsertStep("TLOG - Error Reading ID");
                return false;
            }
            
            CManager.Device dvTemp = new CManager.Device(CManager.Device_Tipo.idCommerciale.TLOG);
            // Fills dvTemp from the database row that matches the identifier read from the unit.
            if (!CManagerDB.GetDeviceWithTLOGID(ref m_clsDBManager, ref dvTemp, sigfox))
            {
                Job.InsertStep("TLOG - NO RTU FOUND WITH ID " + sigfox);
                return false;
            }
            
            Job.InsertStep("TLOG - IDENTIFIED RTU " + sigfox);
            // The pending job decides the session direction; VERSO.NONE means nothing is queued
            // for this unit.
            verso = Job.GetPending(dvTemp.nID, dvTemp.omnia_iddev, dvTemp.omnia_revision);
            if (verso == VERSO.NONE)
            {
                Job.InsertStep("TLOG - NO OPERATION SCHEDULED");
                return false;
            }

            this.gcCurrentUnit = dvTemp;
            // Only a send needs the full stored configuration and generated variable list, because
            // S_WRITE_CFG builds the outgoing buffer from gcCurrentUnit.
            if (this.verso == VERSO.SEND)
            {
                gcCurrentUnit.getAllFromDB(this.m_clsDBManager, true);
                gcCurrentUnit.arrVar = gcCurrentUnit.arrVar.genAllVar(ref m_clsDBManager, this.gcCurrentUnit);
            }
            return true;
        }

        /// <summary>
        /// Writes the outcome of an incoming-call session into the job record. It uses the same
        /// codes the worker sets in e.Result: -1 means aborted, -2 means the session ended in an
        /// abort step, 100 means success, and any other value is logged as a plain step. Exceptions
        /// are logged and swallowed, so recording the result never stops the worker.
        /// </summary>
        private void bw_SilentWorkerStatus(int e, String error = "")
        {
            try 
            {
                if (e == -1)
                {
                    Job.InsertStep("TLOG - OPERATION ABORTED " + error);
                    return;
                }
                if (e == -2)
                {
                    Job.InsertStep("TLOG - WORKER EXCEPTION " + error);
                    return;
                }
                // Success path: the unit is saved before the job is marked DONE, so a job in DONE
                // means its data was stored.
                if (e == 100)
                {
                    if (!m_clsDBManager.isOmnia())
                    {
                        // Only a read brings new configuration from the unit, so only then is it
                        // reduced, checked and saved.
                        if (Job.nTipo == VERSO.RECV)
                        {
                            gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit, false, true);
                            gcCurrentUnit.checkUmis(ref m_clsDBManager);
                            CManagerDB.savetoDB(ref m_clsDBManager, ref gcCurrentUnit);
                        }
                        // Bit 0 of OPTMASK requests export. For example OPTMASK 3 sets bit 0
                        // (export) and bit 1 (the last savetoDB flag in the branch for isOmnia()
                        // true).
                        if ((Program.gblSet.bAttivaEsportCentro) && ((Job.OPTMASK & 1) != 0))
                        {
                            CUtilityDesktop.EsportazioneCentro(ref m_clsDBManager, ref m_SuperVisor, m_SuperVisor != null, gcCurrentUnit, true);
                        }
                    }
                    else
                    {
                        // For the branch taken when isOmnia() is true, one savetoDB call carries
                        // the job's options, so prop_CL must be copied from the job before saving.
                        gcCurrentUnit.prop_CL = Job.prop_CL;
                        CManagerDB.savetoDB(ref m_clsDBManager, ref gcCurrentUnit,
                                                  false,
                                                  (Job.OPTMASK & 1) != 0,
                                                  Job.nTipo,
                                                  (Job.OPTMASK & 2) != 0);
                    }

                    Job.InsertStep("TLOG - OPERATION ENDED CORRECTLY");
                    Job.UpdateStato(Server_Job.STATO.DONE);
                }
                else
                    Job.InsertStep("Step " + e + " " + error);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch { Logger.Log("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, ""); }
        }

        /// <summary>
        /// Same result handling as the int overload, but it reads the outcome from a worker
        /// completion event: cancellation and worker exceptions are logged first. Only an integer
        /// Result of 100 counts as success.
        /// </summary>
        private void bw_SilentWorkerStatus(RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    Job.InsertStep("TLOG - OPERATION ABORTED ");
                    return;
                }
                if (e.Error != null)
                {
                    Job.InsertStep("TLOG - WORKER EXCEPTION " + e.Error.ToString());
                    return;
                }
                if (e.Result != null)
                {
                    // Result holds an int from bw_DoWorkTlog (100, -1, -2 or -3); any value other
                    // than 100 is logged as a failure.
                    if ((int)e.Result == 100)
                    {
                        if (!m_clsDBManager.isOmnia())
                        {
                            if (Job.nTipo == VERSO.RECV)
                            {
                                gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit, false, true);
                                gcCurrentUnit.checkUmis(ref m_clsDBManager);
                                CManagerDB.savetoDB(ref m_clsDBManager, ref gcCurrentUnit);
                            }
                            if ((Program.gblSet.bAttivaEsportCentro) && ((Job.OPTMASK & 1) != 0))
                            {
                                CUtilityDesktop.EsportazioneCentro(ref m_clsDBManager, ref m_SuperVisor, m_SuperVisor != null, gcCurrentUnit, true);
                            }
                        }
                        else
                        {
                            gcCurrentUnit.prop_CL = Job.prop_CL;
                            CManagerDB.savetoDB(ref m_clsDBManager, ref gcCurrentUnit,
                                                      false,
                                                      (Job.OPTMASK & 1) != 0,
                                                      Job.nTipo,
                                                      (Job.OPTMASK & 2) != 0);
                        }

                        Job.InsertStep("TLOG - OPERATION ENDED CORRECTLY");
                        Job.UpdateStato(Server_Job.STATO.DONE);
                    }
                    else
                        Job.InsertStep("TLOG - OPERATION FAILED");
                }
                else
                    Job.InsertStep("TLOG - Worker status not defined");
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch { Logger.Log("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, ""); }
        }

        /// <summary>
        /// Turns a step into the label used in progress messages and job steps; H_ steps fall to
        /// the default and use the enum name.
        /// </summary>
        public static String getActionfromStep(STEP step)
        {
            String ret = "";
            switch (step)
            {
                case STEP.C_ACCESS: ret = "C_ACCESS"; break;
                case STEP.C_ABORT: ret = "C_ABORT"; break;
                case STEP.S_READ_CFG: ret = "S_READ_CFG"; break;
                case STEP.S_WRITE_CFG: ret = "S_WRITE_CFG"; break;
                // The clock step is labelled S_AGG_CLOCK rather than by its enum name.
                case STEP.S_AGG_ORA: ret = "S_AGG_CLOCK"; break;
                case STEP.S_ABORT: ret = "S_ABORT"; break;
                case STEP.R_READ_CFG: ret = "R_READ_CFG"; break;
                case STEP.R_ABORT: ret = "R_ABORT"; break;
                case STEP.DISCONNECT: ret = "DISCONNECT"; break;
                case STEP.END: ret = "END"; break;
                default: ret = step.ToString(); break;
            }
            return ret;
        }

        /// <summary>
        /// Maps each step to a progress percentage for ReportProgress. Abort steps and END report
        /// 100 so the bar completes on any finish. H_MONITOR_SLEEP reports 91, just above
        /// H_MONITOR's 90.
        /// </summary>
        public static int getProgressfromStep(STEP step)
        {
            int ret = 0;
            switch (step)
            {
                case STEP.C_ACCESS: ret = 10; break;
                case STEP.C_ABORT: ret = 100; break;
                case STEP.S_READ_CFG: ret = 30; break;
                case STEP.S_WRITE_CFG: ret = 60; break;
                case STEP.S_AGG_ORA: ret = 80; break;
                case STEP.S_ABORT: ret = 100; break;
                case STEP.R_READ_CFG: ret = 50; break; 
                case STEP.R_ABORT: ret = 100; break;
                case STEP.H_READ_HIST: ret = 50; break;
                case STEP.H_READ_HIST2: ret = 65; break;
                case STEP.H_CATH: ret = 80; break;
                case STEP.H_MONITOR: ret = 90; break;
                case STEP.H_MONITOR_SLEEP: ret = 91; break;
                case STEP.DISCONNECT: ret = 98; break; 
                case STEP.END: ret = 100; break;
                default: ret = 0; break;
            }
            return ret;
        }

        /// <summary>
        /// Thread TLog
        /// </summary>
        private void bw_DoWorkTlog(object sender, DoWorkEventArgs e)
        {
            Byte[] authKey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // The loop runs once for outgoing sessions. In incoming-call mode it repeats after
            // each session so the tool keeps waiting for the next call, until the worker is
            // cancelled or the line closes.
            while (true)
            {
                try
                {
                    CommLayerSimple.CommQuality commReturn;
                    CommLayerSimple.StatusCall statusReturn;
                    byte[] inBuffer = new byte[0];


                    STEP nStatus = STEP.C_ACCESS, nPrevious;

                    // isRetry records whether the last attempt succeeded. A failing step is run
                    // once more before the loop gives up.
                    bool isRetry = true;
                    // Placeholder device; for sessions that reach the step loop it is replaced by
                    // a clone of gcCurrentUnit.
                    CManager.Device dv = new CManager.Device(CManager.Device_Tipo.idCommerciale.TLOG);
                    // Dial-out path: the modem must answer a check before the number is dialled;
                    // any non-OK status sets C_ABORT, which skips the step loop.
                    if (this.bModem && !this.incomingModem)
                    {
                        System.Threading.Thread.Sleep(1000);
                        _bw.ReportProgress(1, "Check Modem" + Constants.vbCrLf);
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        statusReturn = tlogLayer.ModemCheck();
                        _bw.ReportProgress(1, statusReturn.ToString() + Constants.vbCrLf);
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        // Dialling is attempted only after the modem check returns OK; otherwise
                        // the check's status falls through to the abort test below.
                        if (statusReturn == CommLayerSimple.StatusCall.OK)
                        {
                            _bw.ReportProgress(1, "Connecting GSM..." + Constants.vbCrLf);
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            statusReturn = tlogLayer.ModemStartConnection(this.sModemNumber);
                            _bw.ReportProgress(1, statusReturn.ToString() + Constants.vbCrLf);
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        }
                        if (statusReturn != CommLayerSimple.StatusCall.OK)
                        {
                            nStatus = STEP.C_ABORT;
                        }
                    }
                    else if (incomingModem)
                    {
                        // Listening path. timeout counts polls left after a RING; at the 10-second
                        // poll interval, 12 polls give about 120 seconds for CONNECT to arrive.
                        Int32 timeout = 0;
                        bSilent = true;
                        String bf = "";
                        while (true)
                        {
                            // The layer's mutex is held for each poll of the serial line and
                            // released before its sleep (and before the session a CONNECT starts, or
                            // the worker ends on a closed port), so a thread closing the layer gets
                            // it within one poll.
                            tlogLayer.mut.WaitOne();

                            if (tlogLayer == null)
                            {
                                Server_Job.InsertJob(ref m_clsDBManager, -1, -1, -1, CommandCFG.VERSO.NONE, Server_Job.STATO.CANCEL, "tloglayer interrotto", 0, null, 0);
                                Job.InsertStep("Comando cancel ricevuto");
                                return;
                            }
                            else
                            {
                                // A closed serial port ends the worker and records a cancelled job
                                // with no device.
                                if (!tlogLayer.isSerialOpen())
                                {
                                    tlogLayer.mut.ReleaseMutex();
                                    Server_Job.InsertJob(ref m_clsDBManager, -1, -1, -1, CommandCFG.VERSO.NONE, Server_Job.STATO.CANCEL, "tloglayer interrotto", 0, null, 0);
                                    return;
                                }
                            }

                            // Received text is appended, so a modem message split across reads is
                            // still matched on a later poll.
                            bf += tlogLayer.Receive();

                            if (!String.IsNullOrEmpty(bf))
                                tlogLayer.LogToFile("Ricevo.." + bf);

                            if (bf.IndexOf("RING") > 0)
                            {
                                timeout = 12;
                            }

                            // On CONNECT the caller is identified. Success leaves the listening
                            // loop to run the session; failure clears the buffer and timeout and
                            // goes back to waiting.
                            if (bf.IndexOf("CONNECT") > 0)
                            {
                                if (bw_DoWorkUnknown() == true)
                                {
                                    tlogLayer.mut.ReleaseMutex();
                                    break;
                                }
                                else
                                {
                                    bf = String.Empty;
                                    timeout = 0;
                                }
                            }
                            // A dropped call resets the buffer and timeout, and the modem is
                            // checked again so it is ready for the next ring.
                            if (bf.IndexOf("NO CARRIER") > 0)
                            {
                                bf = String.Empty;
                                timeout = 0;
                                if (tlogLayer.ModemCheck() != CommLayerSimple.StatusCall.OK)
                                {
                                    tlogLayer.LogToFile("Errore chiusura connessione");
                                }
                            }

                            // Only the text after the last CRLF is kept. A completed line such as
                            // RING is therefore matched on the poll it arrives in and then
                            // removed, while a partial line carries over.
                            if ((!String.IsNullOrEmpty(bf)) && (bf.IndexOf(Constants.vbCrLf) >= 0))
                                bf = bf.Substring(bf.LastIndexOf(Constants.vbCrLf) + 2);
    
                            // Counts down only after a RING. When it reaches zero without a
                            // CONNECT, the buffer is cleared and the modem is checked again.
                            if (timeout > 0)
                            {

                                if (--timeout == 0)
                                {
                                    bf = String.Empty;
                                    if (tlogLayer.ModemCheck() != CommLayerSimple.StatusCall.OK)
                                    {
                                        tlogLayer.LogToFile("Errore chiusura connessione");
                                    }
                                }
                            }


                            // Polls every 10 seconds; cancellation is checked only after this
                            // sleep, so stopping can take up to that long.
                            tlogLayer.mut.ReleaseMutex();
                            System.Threading.Thread.Sleep(10000);
                            if (this._bw.CancellationPending)
                            {
                                if (!bSilent)
                                    _bw.ReportProgress(1, "TLOG - User ABORT");
                                e.Result = -3;
                                e.Cancel = true;

                                if (incomingModem)
                                    Job.InsertStep("Comando cancel ricevuto");

                                return;
                            }
                        }
                    }

                    // Dial failure leaves C_ABORT, so the steps are skipped and only the final
                    // switch reports the abort.
                    if (nStatus != STEP.C_ABORT)
                    {
                        // Configuration read back in S_READ_CFG is parsed into this clone. The
                        // unit that is to be sent is not overwritten; only selected fields are
                        // copied back to it.
                        dv = gcCurrentUnit.clone();

                        nStatus = STEP.C_ACCESS;
                        commReturn = CommLayerSimple.CommQuality.SUCCESS;
                        do
                        {
                            System.Threading.Thread.Sleep(1000);
                            // A step that just succeeded arms one retry. If the step then fails,
                            // the next pass runs it again with isRetry false. For example, a
                            // failing readCfg runs twice, and then the loop condition ends the
                            // session.
                            if (CommLayerSimple.CommQuality.SUCCESS == commReturn)
                            {
                                isRetry = true;
                                if (!bSilent)
                                    _bw.ReportProgress(getProgressfromStep(nStatus), getActionfromStep(nStatus) + " - START" + Constants.vbCrLf);

                            }
                            else
                            {
                                isRetry = false;
                                if (!bSilent)
                                    _bw.ReportProgress(getProgressfromStep(nStatus), getActionfromStep(nStatus) + " - RETRY" + Constants.vbCrLf);
                            }

                            // The step before the switch is kept so the DONE or ERROR message
                            // names the step that ran, not the next one.
                            nPrevious = nStatus;
                            switch (nStatus)
                            {
                                // Waits four seconds before authenticating, then picks the read
                                // path by direction: RECV reads into the unit itself, and every
                                // other direction reads into the clone.
                                case STEP.C_ACCESS:
                                    {
                                        nStatus = STEP.C_ACCESS;
                                        System.Threading.Thread.Sleep(4000);
                                        commReturn = tlogLayer.doAuthentication(0, authKey);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if (this.verso == VERSO.RECV)
                                                nStatus = STEP.R_READ_CFG;
                                            else
                                                nStatus = STEP.S_READ_CFG;
                                        }

                                        break;
                                    }

                                // The unit's configuration is read for every non-RECV direction;
                                // the next step depends on verso.
                                case STEP.S_READ_CFG:
                                    {
                                        nStatus = STEP.S_READ_CFG;
                                        commReturn = tlogLayer.readCfg(out inBuffer);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {

                                            // The clone is cleared before parsing so no old values
                                            // remain where the buffer does not set them.
                                            dv.clearForRead();
                                            if (TLog._tag_TLOGCFG.AnalizzaCfg(inBuffer, ref dv))
                                            {
                                                // Only firmware release, tag, program number and
                                                // size are taken from the unit, so FillCfg encodes
                                                // the stored configuration with the unit's current
                                                // identity data.
                                                gcCurrentUnit.tLogparam.FWRelease = dv.tLogparam.FWRelease;
                                                gcCurrentUnit.tag = dv.tag;
                                                gcCurrentUnit.tLogparam.ProgramNumber = dv.tLogparam.ProgramNumber;
                                                gcCurrentUnit.tLogparam.Size = dv.tLogparam.Size;

                                                // SEND goes to the write, STORICO to history, and
                                                // any other direction straight to live inputs.
                                                if (this.verso == VERSO.SEND)
                                                    nStatus = STEP.S_WRITE_CFG;
                                                else if (this.verso == VERSO.STORICO)
                                                    nStatus = STEP.H_READ_HIST;
                                                else
                                                    nStatus = STEP.H_MONITOR;
                                            }
                                            else
                                            {
                                                nStatus = STEP.S_ABORT;
                                            }
                                        }
                                        break;
                                    }

                                case STEP.S_WRITE_CFG:
                                    {
                                        nStatus = STEP.S_WRITE_CFG;
                                        // An encoding failure aborts at once without a retry,
                                        // because no exchange with the unit took place.
                                        if (!TLog._tag_TLOGCFG.FillCfg(out inBuffer, this.gcCurrentUnit))
                                        {
                                            nStatus = STEP.S_ABORT;
                                        }
                                        else
                                        {
                                            commReturn = tlogLayer.writeCfg(inBuffer);
                                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                gcCurrentUnit.insert_Device_Log(ref m_clsDBManager, CManager.Device.codiceLog.INVIATO, "");
                                                // The clock is set only when requested. The device
                                                // log already shows the configuration as sent, even
                                                // if setting the clock then fails.
                                                if (aggOra)
                                                    nStatus = STEP.S_AGG_ORA;
                                                else
                                                    nStatus = STEP.DISCONNECT;
                                            }
                                        }
                                        break;
                                    }

                                case STEP.S_AGG_ORA:
                                    {
                                        nStatus = STEP.S_AGG_ORA;
                                        commReturn = tlogLayer.doSetClock();
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            nStatus = STEP.DISCONNECT;
                                        }

                                        break;
                                    }

                                // History is read in three parts in this order: the main archive,
                                // then the CATH archive, then the second archive, all appended to
                                // lstData. Live inputs follow.
                                case STEP.H_READ_HIST:
                                    {
                                        nStatus = STEP.H_READ_HIST;
                                        commReturn = tlogLayer.doReadArchive(dv , start, stop, ref lstData);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            nStatus = STEP.H_CATH;
                                        }
                                        else
                                        {
                                            nStatus = STEP.S_ABORT;
                                        }
                                        break;
                                    }
                                // A CATH failure does not set S_ABORT. It goes through the single
                                // retry, and a second failure ends the session with result -1.
                                case STEP.H_CATH:
                                    {
                                            nStatus = STEP.H_CATH;
                                            commReturn = tlogLayer.doReadArchiveCATH(dv, start, stop, ref lstData);
                                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                            {
                                                nStatus = STEP.H_READ_HIST2;
                                            }
                                            break;
                                    }
                                case STEP.H_READ_HIST2:
                                    {
                                        nStatus = STEP.H_READ_HIST2;
                                        commReturn = tlogLayer.doReadArchive2(dv, ref lstData);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            nStatus = STEP.H_MONITOR;
                                        }
                                        else
                                        {
                                            nStatus = STEP.S_ABORT;
                                        }
                                        break;
                                    }
                                // Reads the unit's live inputs. For MONITORKEEP the loop
                                // alternates with H_MONITOR_SLEEP every second until cancellation
                                // or a failure.
                                case STEP.H_MONITOR:
                                    {
                                        nStatus = STEP.H_MONITOR;
                                        commReturn = tlogLayer.doReadInputs(dv, gcCurrentUnit);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if (this.verso == VERSO.MONITORKEEP)
                                                nStatus = STEP.H_MONITOR_SLEEP;
                                            else
                                                nStatus = STEP.DISCONNECT;
                                        }
                                        else
                                        {
                                            nStatus = STEP.S_ABORT;
                                        }
                                        break;
                                    }
                                // Sets commReturn to success so the sleep counts as a completed
                                // step and never triggers a retry.
                                case STEP.H_MONITOR_SLEEP:
                                    {                                  
                                        nStatus = STEP.H_MONITOR_SLEEP;
                                        System.Threading.Thread.Sleep(1000);
                                        commReturn = CommLayerSimple.CommQuality.SUCCESS;
                                        nStatus = STEP.H_MONITOR;
                                    }
                                    break;
                                // The unit's configuration is replaced. PartREAD and a
                                // partial-read log entry are written before parsing; if parsing
                                // fails they stay and the session ends in R_ABORT.
                                case STEP.R_READ_CFG:
                                    {
                                        nStatus = STEP.R_READ_CFG;
                                        commReturn = tlogLayer.readCfg(out inBuffer);
                                        if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            gcCurrentUnit.clearForRead();
                                            frmRTU.sRetSend = "PartREAD";
                                            gcCurrentUnit.insert_Device_Log(ref m_clsDBManager, CManager.Device.codiceLog.LETTURAPARZIALE, "");

                                            if (TLog._tag_TLOGCFG.AnalizzaCfg(inBuffer, ref gcCurrentUnit))
                                            {
                                                frmRTU.sRetSend = "READ";
                                                gcCurrentUnit.insert_Device_Log(ref m_clsDBManager, CManager.Device.codiceLog.LETTO, "");
                                                nStatus = STEP.DISCONNECT;
                                            }
                                            else
                                                nStatus = STEP.R_ABORT;
                                        }
                                        break;
                                    }
                                // Ending the communication is not checked; this step always
                                // succeeds and moves to END.
                                case STEP.DISCONNECT:
                                    {
                                        nStatus = STEP.DISCONNECT;
                                        tlogLayer.doEndComm();
                                        commReturn = CommLayerSimple.CommQuality.SUCCESS;
                                        nStatus = STEP.END;
                                    }
                                    break;
                            }

                            // A successful move to a new, non-abort step reports the previous step
                            // as DONE. Reaching END sets result 100 and, for incoming calls,
                            // stores the job result at once.
                            if ((CommLayerSimple.CommQuality.SUCCESS == commReturn) &
                                (nStatus != nPrevious) &
                                (nStatus != STEP.S_ABORT) &
                                (nStatus != STEP.R_ABORT) &
                                (nStatus != STEP.C_ABORT))
                            {
                                if (!bSilent)
                                {
                                    _bw.ReportProgress(getProgressfromStep(nStatus), String.Empty);
                                    _bw.ReportProgress(getProgressfromStep(nStatus), getActionfromStep(nPrevious) + " - DONE" + Constants.vbCrLf);
                                }
                                if (nStatus == STEP.END)
                                {
                                    if (incomingModem == true)
                                    {
                                        this.bw_SilentWorkerStatus(100);
                                    }
                                    e.Result = 100;
                                }
                            }
                            else if ((commReturn != CommLayerSimple.CommQuality.SUCCESS) | (nStatus == STEP.S_ABORT) | (nStatus == STEP.R_ABORT) | (nStatus == STEP.C_ABORT))
                            {
                                if (!bSilent)
                                {
                                    _bw.ReportProgress(getProgressfromStep(nStatus), String.Empty);
                                    _bw.ReportProgress(getProgressfromStep(nStatus), getActionfromStep(nPrevious) + " - ERROR" + Constants.vbCrLf);
                                }
                            }

                            // Cancellation is checked after every step. It sets result -3 and
                            // leaves the worker without disconnecting.
                            if (this._bw.CancellationPending)
                            {
                                if (!bSilent)
                                    _bw.ReportProgress(getProgressfromStep(nStatus), "TLOG - ABORT FROM USER");
                                e.Result = -3;
                                e.Cancel = true;

                                if (incomingModem)
                                    Job.InsertStep("Comando cancel ricevuto");

                                return;
                            }
                            else
                                if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        }
                        while (((commReturn == CommLayerSimple.CommQuality.SUCCESS) | isRetry) & ((nStatus != STEP.C_ABORT) & (nStatus != STEP.S_ABORT) & (nStatus != STEP.R_ABORT) & (nStatus != STEP.END)));
                        // Both failures of one step used up the retry; the result becomes -1 and,
                        // for incoming calls, the failed step is logged.
                        if ((commReturn != CommLayerSimple.CommQuality.SUCCESS) & !isRetry)
                        {
                            if (!bSilent)
                                _bw.ReportProgress(100, "TLOG - UNABLE TO PROCEDE");
                            if (incomingModem)
                            {
                                Job.InsertStep("TLOG - COMMUNICATION ABORTED STEP: " + getActionfromStep(nPrevious));
                            }
                            e.Result = -1;
                        }
                    }

                    // Any abort step overrides the result with -2, so -2 means a planned abort and
                    // -1 means a communication or exception failure.
                    switch (nStatus)
                    {
                        case STEP.S_ABORT:
                        case STEP.R_ABORT:
                        case STEP.C_ABORT:
                            {

                                if (incomingModem == true)
                                {
                                    this.bw_SilentWorkerStatus(-2);
                                }
                                e.Result = -2;
                                break;
                            }
                    }

                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    // Exceptions are logged to the layer's file and turned into result -1. In
                    // incoming mode the outer loop then resets the connection and waits for the
                    // next call.
                    tlogLayer.LogToFile("DoworkTLog eccezione " + ex.StackTrace + " " + ex.Message);
                    if (!bSilent)
                        _bw.ReportProgress(100, "TLOG - UNABLE TO PROCEDE");
                    e.Result = -1;
                    this.bw_SilentWorkerStatus(-1, "eccezione");
                }

                // Outgoing sessions end here after one pass.
                if (tlogLayer == null ||
                    !incomingModem)
                    break;

                // Incoming mode closes the current call before listening again.
                tlogLayer.StopConnection();
            }
        }


    }
}
