/*
 * Runs one configuration session with a TLog device on a BackgroundWorker, either on an outgoing
 * link (optionally dialled by modem) or on an incoming modem call. A constructor hooks
 * bw_DoWorkTlog to the worker's DoWork. That handler first sets up the connection, then walks the
 * STEP state machine through the CTLogLayer: authenticate, read config, then write config, set the
 * clock, read archives or monitor inputs, and disconnect. Unless bSilent is set, progress goes out
 * through ReportProgress, using getProgressfromStep and getActionfromStep. In incoming mode,
 * bw_DoWorkUnknown picks gcCurrentUnit and verso from the caller's identity, and outcomes are
 * written as steps on its Server_Job through bw_SilentWorkerStatus.
 */
using CFGCommon;
using CFGCommon.CService;
using CFGCommon.Parsing.TLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Session command for TLog units; the direction in verso and the unit in gcCurrentUnit decide
    /// which branch of the state machine runs.
    /// </summary>
    class CommandCFGTlog : CommandCFG
    {
        /// <summary>
        /// States of the session loop in bw_DoWorkTlog; the three ABORT values and END end the
        /// do-while, and the numbers serve only as switch keys and progress lookups.
        /// </summary>
        public enum STEP
        {
            C_ACCESS = 0
            , C_ABORT = 1
            , S_READ_CFG = 2
            , S_WRITE_CFG = 3
            , S_AGG_ORA = 4
            , S_ABORT = 5
            , R_READ_CFG = 6
            , R_ABORT = 7
            , H_READ_HIST = 8
            , H_READ_HIST2 = 9
            , H_CATH = 10
            , H_MONITOR = 11
            , H_MONITOR_SLEEP = 12
            , DISCONNECT = 13
            , END = 14
        }
        /// <summary>
        /// Communication layer shared with the caller by reference; in incoming mode its mut mutex
        /// is held for each polling pass of the listening loop.
        /// </summary>
        private CTLogLayer tlogLayer;
        /// <summary>
        /// When true, a successful config write is followed by S_AGG_ORA, which sets the device
        /// clock before disconnecting.
        /// </summary>
        private bool aggOra;
        /// <summary>
        /// Start and stop bound the archive reads done in H_READ_HIST and H_CATH.
        /// </summary>
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// Filled by reference by the three archive reads, in the order H_READ_HIST, H_CATH,
        /// H_READ_HIST2.
        /// </summary>
        public List<CManager.DatiStorici> lstData;
        /// <summary>
        /// When true, no ReportProgress calls are made from the session loop; incoming mode forces
        /// it on.
        /// </summary>
        public Boolean bSilent;

        /// <summary>
        /// Outgoing mode: when Modem is true and incomingModem is false, the handler dials
        /// ModemNumber before the session; otherwise it starts straight with authentication.
        /// </summary>
        public CommandCFGTlog(ref BackgroundWorker bw, ref CTLogLayer cMod, VERSO v, bool aggOra, Boolean Modem, string ModemNumber, Boolean incomingModem = false)
        {
            this._bw = bw;
            tlogLayer = cMod;
            verso = v;
            bModem = Modem;
            sModemNumber = ModemNumber;
            this._bw.DoWork += bw_DoWorkTlog;
            this.incomingModem = incomingModem;
            this.aggOra = aggOra;
        }
        /// <summary>
        /// Incoming-call mode: no direction is passed here because bw_DoWorkUnknown takes it from
        /// the pending job of the unit that calls in.
        /// </summary>
        public CommandCFGTlog(ref BackgroundWorker bw, ref CTLogLayer cMod)
        {
            this._bw = bw;
            tlogLayer = cMod;
            bModem = true;
            incomingModem = true;
            bSilent = true;
            this._bw.DoWork += bw_DoWorkTlog;
        }
        /// <summary>
        /// Called after a CONNECT is seen; it creates the Job, asks the line for the unit's TLOG id
        /// and looks the unit up. It returns true only when the unit is found and has a pending
        /// operation, and the caller then leaves its listening loop. On false the reason is written
        /// as a Job step and listening goes on.
        /// </summary>
        private Boolean bw_DoWorkUnknown()
        {
            Job = new Server_Job();
            Job.InsertStep(Properties.Resources.Connessione_entrante);
            string tlogid;
            CommLayer.CommQuality result = tlogLayer.doIdentification(out tlogid);
            if (result == CommLayer.CommQuality.SUCCESS)
            {
                CManager.Device dev = new CManager.Device();
                if (CManager.GetDeviceWithTLOGID(ref dev, tlogid))
                {
                    Job.InsertStep(Properties.Resources.Identificata_RTU + tlogid);
                    // The pending job for this unit's nID decides the direction; VERSO.NONE means
                    // there is nothing to do on this call.
                    verso = Job.GetPending(dev.nID);
                    if (verso == VERSO.NONE)
                    {
                        Job.InsertStep(Properties.Resources.Nessuna_operazione_schedulata_);
                        return false;
                    }
                    else
                    {
                        // The state machine clones gcCurrentUnit and writes results back into it,
                        // so it must be set before returning true.
                        gcCurrentUnit = dev;
                        CMappatore.initSB();

                        //Se una delle funzioni SET_VAR va in errore 
                        //sul server quello che importo è inconsistente con l'RTU
                        if (verso == VERSO.SEND)
                        {
                            gcCurrentUnit.getAllFromDB();
                            gcCurrentUnit.arrVar = gcCurrentUnit.arrVar.genAllVar(gcCurrentUnit.nTipoDevice);
                        }
                        return true;
                    }
                }
                else
                    Job.InsertStep(Properties.Resources.Impossibile_trovare_RTU_con_in + tlogid);
            }
            else
                Job.InsertStep(Properties.Resources.Errore_lettura_indirizzo_RTU);
            return false;
        }
        /// <summary>
        /// Turns a numeric outcome into a Job step: -1 and -2 add their message plus error, 100
        /// marks success, and any other value is written as a plain step text. Failures inside are
        /// only logged, so a problem with the Job cannot stop the worker.
        /// </summary>
        private void bw_SilentWorkerStatus(int e, string error = "")
        {
            try
            {
                if (e == -1)
                    Job.InsertStep(Properties.Resources.Operazione_annullata + error);
                else if (e == -2)
                    Job.InsertStep(Properties.Resources.Eccezione_Worker + error);
                else if (e == 100)
                {
                    // For a receive job the read configuration is stored only here, on success:
                    // variables are reduced first, then units are checked, and only then is the
                    // unit saved to the database.
                    if (Job.nTipo == VERSO.RECV)
                    {
                        gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit.hwv, false, true);
                        gcCurrentUnit.checkUmis();
                        gcCurrentUnit.savetoDB();
                    }
                    Job.InsertStep(Properties.Resources.Operazione_terminata_correttam);
                    Job.UpdateStato(Server_Job.STATO.OK);
                }
                else
                    Job.InsertStep("Step " + e + " " + error);
            }
            catch
            {
                Logger.Log("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, "");
            }

        }
        /// <summary>
        /// Same outcome mapping, driven by completion arguments: cancellation wins over an error,
        /// and an error wins over a result. A result other than 100 counts as a failure.
        /// </summary>
        private void bw_SilentWorkerStatus(RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                    Job.InsertStep(Properties.Resources.Operazione_annullata);
                else if (e.Error != null)
                    Job.InsertStep(Properties.Resources.Eccezione_Worker + e.Error.ToString());
                else if (e.Result != null)
                {
                    // The cast expects an int; bw_DoWorkTlog only stores int values (100, -1, -2,
                    // -3) in e.Result.
                    if ((int)e.Result == 100)
                    {
                        if (Job.nTipo == VERSO.RECV)
                        {
                            gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit.hwv, false, true);
                            gcCurrentUnit.checkUmis();
                            gcCurrentUnit.savetoDB();
                        }
                        Job.InsertStep(Properties.Resources.Operazione_terminata_correttam);
                        Job.UpdateStato(Server_Job.STATO.OK);
                    }
                    else
                        Job.InsertStep(Properties.Resources.Operazione_fallita);
                }
                else
                    Job.InsertStep(Properties.Resources.Conclusione_Worker_indefinita);
            }
            catch
            {
                Logger.Log("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, "");
            }
        }
        /// <summary>
        /// Label used in progress text; for every defined STEP the result equals the member name,
        /// since the default branch uses the enum name too. An undefined numeric value would come
        /// back as its number in text.
        /// </summary>
        public static string getActionfromStep(STEP step)
        {
            string r = "";
            switch (step)
            {
                case STEP.C_ACCESS:
                    r = "C_ACCESS";
                    break;
                case STEP.C_ABORT:
                    r = "C_ABORT";
                    break;
                case STEP.S_READ_CFG:
                    r = "S_READ_CFG";
                    break;
                case STEP.S_WRITE_CFG:
                    r = "S_WRITE_CFG";
                    break;
                case STEP.S_ABORT:
                    r = "S_ABORT";
                    break;
                case STEP.R_READ_CFG:
                    r = "R_READ_CFG";
                    break;
                case STEP.R_ABORT:
                    r = "R_ABORT";
                    break;
                case STEP.DISCONNECT:
                    r = "DISCONNECT";
                    break;
                case STEP.END:
                    r = "END";
                    break;
                default:
                    r = step.ToString();
                    break;
            }
            return r;
        }
        /// <summary>
        /// Percentage shown for a step, e.g. S_WRITE_CFG gives 60 and DISCONNECT gives 98; the
        /// abort states and END all give 100, and unknown values give 0.
        /// </summary>
        public static int getProgressfromStep(STEP step)
        {
            int r = 0;
            switch (step)
            {
                case STEP.C_ACCESS:
                    r = 10;
                    break;
                case STEP.C_ABORT:
                    r = 100;
                    break;
                case STEP.S_READ_CFG:
                    r = 30;
                    break;
                case STEP.S_WRITE_CFG:
                    r = 60;
                    break;
                case STEP.S_AGG_ORA:
                    r = 80;
                    break;
                case STEP.S_ABORT:
                    r = 100;
                    break;
                case STEP.R_READ_CFG:
                    r = 50;
                    break;
                case STEP.R_ABORT:
                    r = 100;
                    break;
                case STEP.H_READ_HIST:
                    r = 50;
                    break;

                case STEP.H_READ_HIST2:
                    r = 65;
                    break;

                case STEP.H_CATH:
                    r = 80;
                    break;

                case STEP.H_MONITOR:
                    r = 90;
                    break;
                case STEP.H_MONITOR_SLEEP:
                    r = 91;
                    break;
                case STEP.DISCONNECT:
                    r = 98;
                    break;
                case STEP.END:
                    r = 100;
                    break;
                default:
                    r = 0;
                    break;
            }
            return r;

        }
        /// <summary>
        /// DoWork handler. The outer loop runs once in outgoing mode. In incoming mode it repeats:
        /// after each session the connection is stopped and listening restarts, until cancellation,
        /// a closed serial port or a missing layer ends it.
        /// </summary>
        private void bw_DoWorkTlog(object sender, DoWorkEventArgs e)
        {
            // device access password placeholder
            byte[] psw = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            while (true)
            {
                try
                {
                    CommLayer.CommQuality result = new CommLayer.CommQuality();
                    CommLayer.StatusCall sc;
                    byte[] datas = new byte[0];
                    // Each pass starts at C_ACCESS; only a failed modem setup changes it to
                    // C_ABORT, which skips the session.
                    STEP step = STEP.C_ACCESS;
                    STEP laststep;
                    // True on the first attempt at a step and false on a retry after a failed
                    // result; a second failure in a row ends the loop. For example, a failed
                    // writeCfg leaves step at S_WRITE_CFG, the next pass retries it with bCmd
                    // false, and if that also fails the loop breaks and e.Result becomes -1.
                    bool bCmd = true;
                    String sLine = "";

                    CManager.Device dev = new CManager.Device();

                    // Outgoing modem: the modem is checked, then the number is dialled; either
                    // failure sets C_ABORT, which later gives e.Result -2. These messages are sent
                    // even when bSilent is set.
                    if (bModem && !incomingModem)
                    {
                        Thread.Sleep(1000);
                        _bw.ReportProgress(1, "Check Modem\r\n");
                        Application.DoEvents();
                        sc = tlogLayer.ModemCheck();
                        _bw.ReportProgress(1, sc.ToString() + "r\n");
                        Application.DoEvents();
                        if (sc != CommLayer.StatusCall.OK)
                            step = STEP.C_ABORT;
                        else
                        {
                            _bw.ReportProgress(1, "Connecting GSM...\r\n");
                            Application.DoEvents();
                            sc = tlogLayer.ModemStartConnection(sModemNumber);
                            _bw.ReportProgress(1, sc.ToString() + "r\n");
                            Application.DoEvents();
                            if (sc != CommLayer.StatusCall.OK)
                                step = STEP.C_ABORT;
                        }
                    }
                    else if (incomingModem)
                    {
                        // Countdown of polling passes after a RING. With the 10 second sleep per
                        // pass, 12 passes allow about two minutes for a CONNECT before the buffer
                        // is dropped and the modem is checked again.
                        Int32 iTemp = 0;
                        bSilent = true;
                        sLine = "";
                        while (true)
                        {
                            // The layer's mutex is taken at the top of each pass and released at
                            // the bottom, so other users of tlogLayer only get the line between
                            // polls.
                            tlogLayer.mut.WaitOne();
                            if (tlogLayer == null)
                            {
                                Server_Job.InsertJob(-1, VERSO.NONE, Server_Job.STATO.CANCEL, "tloglayer interrotto");
                                Job.InsertStep("Comando cancel ricevuto");
                                return;
                            }
                            if (!tlogLayer.isSerialOpen())
                            {
                                Server_Job.InsertJob(-1, VERSO.NONE, Server_Job.STATO.CANCEL, "tloglayer interrotto");
                                return;
                            }
                            // Received text is appended across passes so that a modem token split
                            // over two reads can still be matched.
                            sLine += tlogLayer.Receive();
                            if (!String.IsNullOrEmpty(sLine))
                                tlogLayer.LogToFile("Ricevo.." + sLine);

                            if (sLine.IndexOf("RING") > 0)
                                iTemp = 12;
                            if (sLine.IndexOf("CONNECT") > 0)
                            {
                                // A successful identification with a pending job leaves the
                                // listening loop and starts the session; otherwise the buffer and
                                // countdown are reset and listening resumes.
                                if (bw_DoWorkUnknown())
                                    break;
                                sLine = String.Empty;
                                iTemp = 0;
                            }

                            // A dropped call clears the state and re-checks the modem so it is
                            // ready for the next RING.
                            if (sLine.IndexOf("NO CARRIER") > 0)
                            {
                                sLine = String.Empty;
                                iTemp = 0;
                                if (tlogLayer.ModemCheck() != CommLayer.StatusCall.OK)
                                    tlogLayer.LogToFile("Errore chiusura connessione");
                            }
                            // Keeps only the text after the last line break, so the buffer cannot
                            // grow without limit while a partial line survives: "RING\r\nCON"
                            // becomes "CON".
                            if (!(String.IsNullOrEmpty(sLine)) && sLine.IndexOf("\r\n") >= 0)
                            {
                                sLine = sLine.Substring(sLine.LastIndexOf("\r\n") + 2);
                            }
                            if (iTemp > 0)
                            {
                                if (--iTemp == 0)
                                {
                                    sLine = String.Empty;
                                    if (tlogLayer.ModemCheck() != CommLayer.StatusCall.OK)
                                        tlogLayer.LogToFile("Errore chiusura connessione");
                                }
                            }
                            // Polls every 10 seconds; cancellation is checked only after the
                            // sleep, so a cancel can take up to that long to be seen here.
                            Thread.Sleep(10000);
                            if ((_bw.CancellationPending == true))
                            {
                                if (!bSilent)
                                    _bw.ReportProgress(1, Properties.Resources.Annullato_da_utente);
                                e.Result = -3;
                                e.Cancel = true;
                                if (incomingModem)
                                    Job.InsertStep("Comando cancel ricevuto");
                                return;
                            }
                            tlogLayer.mut.ReleaseMutex();
                        }

                    }

                    if (step != STEP.C_ABORT)
                    {
                        // The session reads into a copy, so in the S_READ_CFG branch gcCurrentUnit
                        // only receives the fields copied from it explicitly.
                        dev = gcCurrentUnit.clone();

                        step = STEP.C_ACCESS;
                        result = CommLayer.CommQuality.SUCCESS;
                        // One step per pass, with a one second pause; START or RETRY is announced
                        // depending on the previous result.
                        do
                        {
                            Thread.Sleep(1000);
                            sLine = "";
                            if (result != CommLayer.CommQuality.SUCCESS)
                            {
                                bCmd = false;
                                if (!bSilent)
                                    _bw.ReportProgress(getProgressfromStep(step), getActionfromStep(step) + " - RETRY\r\n");
                            }
                            else
                            {
                                bCmd = true;
                                if (!bSilent)
                                    _bw.ReportProgress(getProgressfromStep(step), getActionfromStep(step) + " - START\r\n");
                            }

                            // The step being executed is kept so that DONE or ERROR messages name
                            // it and a change of state can be detected afterwards.
                            laststep = step;

                            switch (step)
                            {
                                // Waits four seconds before authenticating with psw. On success
                                // RECV goes to R_READ_CFG, and every other direction goes to
                                // S_READ_CFG; on failure the step stays the same for one retry.
                                case STEP.C_ACCESS:
                                    step = STEP.C_ACCESS;
                                    Thread.Sleep(4000);

                                    result = tlogLayer.doAuthentication(0, psw);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                    {
                                        if (verso != VERSO.RECV)
                                            step = STEP.S_READ_CFG;
                                        else
                                            step = STEP.R_READ_CFG;
                                    }


                                    break;
                                // Reads and parses the device configuration into dev, then copies
                                // firmware release, tag, program number and size into
                                // gcCurrentUnit. It continues with the history reads for STORICO,
                                // with the config write for SEND, and with input monitoring for
                                // any other direction. A parse failure aborts at once with no
                                // retry.
                                case STEP.S_READ_CFG:
                                    step = STEP.S_READ_CFG;
                                    result = tlogLayer.readCfg(out datas);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                    {
                                        dev.clearForRead();
                                        if (_tag_TLOGCFG.AnalizzaCfg(datas, ref dev))
                                        {
                                            //se e solo se la data in rtu è dopo vuol dire che andava aggiornato il firmware
                                            gcCurrentUnit.tLogparam.FWRelease = dev.tLogparam.FWRelease;
                                            gcCurrentUnit.tag = dev.tag;
                                            gcCurrentUnit.tLogparam.ProgramNumber = dev.tLogparam.ProgramNumber;
                                            gcCurrentUnit.tLogparam.Size = dev.tLogparam.Size;
                                            if (verso != VERSO.SEND)
                                            {
                                                if (verso == VERSO.STORICO)
                                                    step = STEP.H_READ_HIST;
                                                else
                                                    step = STEP.H_MONITOR;
                                            }
                                            else
                                                step = STEP.S_WRITE_CFG;
                                        }
                                        else
                                            step = STEP.S_ABORT;

                                    }
                                    break;
                                // Builds the outgoing bytes from gcCurrentUnit; if building fails
                                // the session aborts, while a failed write keeps the step for one
                                // retry. The send is logged only after the device accepts it.
                                case STEP.S_WRITE_CFG:
                                    step = STEP.S_WRITE_CFG;
                                    if (_tag_TLOGCFG.FillCfg(out datas, gcCurrentUnit))
                                    {
                                        result = tlogLayer.writeCfg(datas);
                                        if (result == CommLayer.CommQuality.SUCCESS)
                                        {
                                            gcCurrentUnit.insert_Device_Log(CManager.Device.codiceLog.INVIATO);
                                            if (aggOra)
                                                step = STEP.S_AGG_ORA;
                                            else
                                                step = STEP.DISCONNECT;
                                        }
                                    }
                                    else
                                        step = STEP.S_ABORT;
                                    break;
                                // Sets the device clock; a failure keeps the step for one retry
                                // before the session gives up.
                                case STEP.S_AGG_ORA:
                                    step = STEP.S_AGG_ORA;
                                    result = tlogLayer.doSetClock();
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                        step = STEP.DISCONNECT;
                                    break;
                                // Main archive read; unlike H_CATH, a failure here aborts straight
                                // away rather than retrying.
                                case STEP.H_READ_HIST:
                                    step = STEP.H_READ_HIST;
                                    result = tlogLayer.doReadArchive(dev, start, stop, ref lstData);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                        step = STEP.H_CATH;
                                    else
                                        step = STEP.S_ABORT;
                                    break;

                                // Second archive read over the same start and stop range; on
                                // failure the step stays for one retry.
                                case STEP.H_CATH:
                                    step = STEP.H_CATH;
                                    result = tlogLayer.doReadArchiveCATH(dev, start, stop, ref lstData);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                        step = STEP.H_READ_HIST2;
                                    break;

                                // Third archive read, without a date range; success moves on to
                                // reading the inputs, and failure aborts.
                                case STEP.H_READ_HIST2:
                                    step = STEP.H_READ_HIST2;
                                    result = tlogLayer.doReadArchive2(dev, ref lstData);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                        step = STEP.H_MONITOR;
                                    else
                                        step = STEP.S_ABORT;
                                    break;


                                // Reads the current inputs. With MONITORKEEP it alternates with
                                // H_MONITOR_SLEEP until cancellation or failure; every other
                                // direction disconnects after one read.
                                case STEP.H_MONITOR:
                                    step = STEP.H_MONITOR;
                                    result = tlogLayer.doReadInputs(dev, gcCurrentUnit);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                    {
                                        if (verso != VERSO.MONITORKEEP)
                                            step = STEP.DISCONNECT;
                                        else
                                            step = STEP.H_MONITOR_SLEEP;
                                    }
                                    else
                                        step = STEP.S_ABORT;
                                    break;
                                // Waits one second on top of the one second pause per pass, so
                                // inputs are read about every two seconds plus the read time.
                                case STEP.H_MONITOR_SLEEP:
                                    step = STEP.H_MONITOR_SLEEP;
                                    Thread.Sleep(1000);
                                    result = CommLayer.CommQuality.SUCCESS;
                                    step = STEP.H_MONITOR;
                                    break;
                                // Clears gcCurrentUnit and logs a partial read before parsing, so
                                // a parse failure leaves sRetSend at PartREAD with the
                                // partial-read log entry. Only a full parse sets READ and writes
                                // the LETTO entry.
                                case STEP.R_READ_CFG:
                                    step = STEP.R_READ_CFG;
                                    result = tlogLayer.readCfg(out datas);
                                    if (result == CommLayer.CommQuality.SUCCESS)
                                    {
                                        gcCurrentUnit.clearForRead();
                                        frmRTU.sRetSend = "PartREAD";
                                        gcCurrentUnit.insert_Device_Log(CManager.Device.codiceLog.LETTURAPARZIALE);
                                        if (_tag_TLOGCFG.AnalizzaCfg(datas, ref gcCurrentUnit))
                                        {
                                            frmRTU.sRetSend = "READ";
                                            gcCurrentUnit.insert_Device_Log(CManager.Device.codiceLog.LETTO);
                                            step = STEP.DISCONNECT;
                                        }
                                        else
                                            step = STEP.R_ABORT;
                                    }
                                    break;
                                // The result of ending the communication is not checked; the step
                                // is always treated as a success and leads to END.
                                case STEP.DISCONNECT:
                                    step = STEP.DISCONNECT;
                                    tlogLayer.doEndComm();
                                    result = CommLayer.CommQuality.SUCCESS;
                                    step = STEP.END;
                                    break;
                            }



                            // A successful move to a new, non-abort state reports DONE for the
                            // step just run. Reaching END sets e.Result to 100, and in incoming
                            // mode records success, which also saves a received configuration.
                            if (result == CommLayer.CommQuality.SUCCESS && laststep != step
                                && step != STEP.S_ABORT && step != STEP.R_ABORT && step != STEP.C_ABORT)
                            {
                                if (!bSilent)
                                {
                                    _bw.ReportProgress(getProgressfromStep(step), sLine);
                                    _bw.ReportProgress(getProgressfromStep(step), getActionfromStep(laststep) + " - DONE\r\n");
                                }
                                if (step == STEP.END)
                                {
                                    if (incomingModem)
                                        bw_SilentWorkerStatus(100);
                                    e.Result = 100;
                                }
                            }
                            else if (result != CommLayer.CommQuality.SUCCESS || step == STEP.S_ABORT ||
                                step == STEP.R_ABORT || step == STEP.C_ABORT)
                            {
                                if (!bSilent)
                                {
                                    _bw.ReportProgress(getProgressfromStep(step), sLine);
                                    _bw.ReportProgress(getProgressfromStep(step), getActionfromStep(laststep) + " - ERROR\r\n");
                                }
                            }
                            // Cancellation is checked once per step, so a cancel request waits for
                            // the current device call to return before e.Result becomes -3.
                            if ((_bw.CancellationPending == true))
                            {
                                if (!bSilent)
                                {

                                    _bw.ReportProgress(getProgressfromStep(step), Properties.Resources.Annullato_da_utente);
                                }
                                e.Result = -3;
                                e.Cancel = true;
                                if (incomingModem)
                                    Job.InsertStep("Comando cancel ricevuto");
                                return;
                            }
                            Application.DoEvents();
                            // Leaves the loop on the second failure in a row of the same step, as
                            // tracked by bCmd.
                            if (result != CommLayer.CommQuality.SUCCESS && !bCmd)
                                break;
                        } while (step != STEP.C_ABORT && step != STEP.S_ABORT && step != STEP.R_ABORT
                                    && step != STEP.END);

                        // The session was cut off after a failed retry; e.Result is -1 and, for
                        // incoming calls, the Job records the step where it stopped.
                        if (result != CommLayer.CommQuality.SUCCESS && !bCmd)
                        {
                            if (!bSilent)
                            {

                                _bw.ReportProgress(100, Properties.Resources.Impossibile_continuare0);
                            }
                            if (incomingModem)
                                Job.InsertStep(Properties.Resources.Comunicazione_interrotta_allo_ + getActionfromStep(laststep));
                            e.Result = -1;
                        }
                    }

                    // Also reached directly after a failed modem setup, since C_ABORT skips the
                    // session; an incoming call records this through outcome -2.
                    if (step == STEP.S_ABORT || step == STEP.R_ABORT || step == STEP.C_ABORT)
                    {
                        if (incomingModem)
                            bw_SilentWorkerStatus(-2);
                        e.Result = -2;
                    }



                }
                catch (Exception ex)
                {
                    // Any exception in a pass is logged to the layer's file, gives e.Result -1 and
                    // is passed to bw_SilentWorkerStatus whatever the mode.
                    tlogLayer.LogToFile("DoworkTLog eccezione " + ex.StackTrace + " " + ex.Message);
                    if (!bSilent)
                    {
                        _bw.ReportProgress(100, Properties.Resources.Impossibile_continuare0);
                    }
                    e.Result = -1;
                    bw_SilentWorkerStatus(-1, "eccezione");
                }
                if (tlogLayer == null)
                    break;
                // Outgoing sessions end after one pass; incoming mode closes the current
                // connection and goes back to listening for the next call.
                if (!incomingModem)
                    break;
                else
                    tlogLayer.StopConnection();
            }


        }
    }
}
