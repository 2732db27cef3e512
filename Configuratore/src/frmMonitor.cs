/*
 * Runs one session with a data logger and shows the results. The settings panel is built from the
 * VisPar array that getParamVIS returns, and the values the user edits are written back into the
 * form's fields by setParamVIS. btOKSub_Click opens the serial or modem link on a fresh CTLogLayer
 * and hands that layer, a BackgroundWorker and the lstData list to a CommandCFGTlog. The two
 * worker handlers then run on the UI thread: bw_ProgressChanged streams messages and live
 * readings, and bw_RunWorkerCompleted colours the progress bar, closes the link and, in archive
 * mode, stores the records and reports any campaign. Both exit buttons wait for the worker to stop
 * before they close the link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public partial class frmMonitor : Form
    {
        /// <summary>
        /// form and control settings
        /// </summary>
        public string TextForm = Properties.Resources.Connessione;

        /// <summary>
        /// Device the form works on; EditVar_Load reads its log parameters, so it must be set
        /// before the form is shown.
        /// </summary>
        public CManager.Device device;
        /// <summary>
        /// Scrollable host for the settings panel, built in the constructor rather than by the
        /// designer.
        /// </summary>
        private Panel pnlctrl;

        private const int btnH = 40;
        private const int btnW = 250;
        /// <summary>
        /// Reset to false on load.
        /// </summary>
        public bool save;
        public int nSection = 1;

        //storico
        private DateTime origin = new DateTime(2000, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// Created anew for each run and shared with the command, so records the worker adds are
        /// visible here when it completes.
        /// </summary>
        private List<DatiStorici> lstData;
        private Panel pnlMonitor;

        /// <summary>
        /// Last percentage reported, so the live panel is rebuilt only when the monitor step is
        /// first reached.
        /// </summary>
        private int oldprogress;

        //log
        private BackgroundWorker _bw = null;

        /// <summary>
        /// Link layer created per run; it holds the live readings (lsRealTime) and the mutex that
        /// guards them from the worker thread.
        /// </summary>
        private CTLogLayer tlogLayer = null;

        //serial
        private byte Com = 1;

        /// <summary>
        /// Selects the branch taken by getParamVIS, setParamVIS and Open.
        /// </summary>
        private int layer; //0 Com 1 Modem

        //modem
        private string phoneN;
        /// <summary>
        /// Chooses MONITORKEEP over MONITOR; it is only offered when bArchive is false.
        /// </summary>
        private bool keepConnection;
        /// <summary>
        /// Sets the size of the parameter array (51 slots, 0..50), and resize also uses it as a
        /// 50-pixel margin.
        /// </summary>
        private const int NUMPARAM = 50;

        // storico
        private DateTime start = DateTime.Now.AddDays(-1);
        /// <summary>
        /// start and end default to the 24 hours before the form was constructed.
        /// </summary>
        private DateTime end = DateTime.Now;
        private DateTime campStart;
        private DateTime campEnd;
        /// <summary>
        /// True selects an archive download (STORICO); false selects live monitoring.
        /// </summary>
        private bool bArchive=true;

        /// <summary>
        /// constructor
        /// </summary>
        public frmMonitor()
        {
            // The designer must run first, because the split containers the new panels are added
            // to are created there.
            InitializeComponent();

            //crea controllo scrollabile
            this.pnlctrl = new Panel();
            this.pnlctrl.AutoScroll = true;
            this.pnlctrl.BorderStyle = BorderStyle.None;
            this.splitContainer2.Panel1.Controls.Add(this.pnlctrl);

            //rawdata controllo scrollabile
            this.pnlMonitor = new Panel();
            this.pnlMonitor.AutoScroll = true;
            this.pnlMonitor.BorderStyle = BorderStyle.None;
            this.splitContainer1.Panel2.Controls.Add(this.pnlMonitor);

            // Campaign dates start at origin; EditVar_Load later replaces them with the device's
            // values.
            campStart = origin;
            campEnd = origin;
        }

        /// <summary>
        /// get parametri
        /// </summary>
        /// <returns></returns>
        public VisPar[] getParamVIS()
        {
            VisPar[] visPar;
            getParamVIS(out visPar);
            return visPar;
        }

        /// <summary>
        /// Builds a sparse 51-slot array in which only filled slots are shown, so which fields
        /// appear depends on layer and bArchive. Slots outside min..max stay null; the defaults
        /// cover every slot.
        /// </summary>
        public void getParamVIS(out VisPar[] visPar, int min = 0, int max = NUMPARAM)
        {
            visPar = new VisPar[NUMPARAM + 1];
            for (int i = 0; i < visPar.Count(); i++)
            {
                // Example: min=10, max=14 leaves slots 0..2 and 20 null, so only the archive
                // fields are produced.
                if (i >= min && i <= max)
                {

                    // Slot numbers are the keys that setParamVIS switches on, so both methods must
                    // keep the same numbering.
                    switch (i)
                    {
                        case 0:
                            // Values are passed as long; setParamVIS casts the stored value back
                            // through long.
                            visPar[i] = new VisPar(Properties.Resources.Layer_comunicazione, layer, new string[] { Properties.Resources.Seriale, "Modem" }, new long[] { 0, 1 }, true, true, false, true);
                            break;

                        case 1:
                            // layer is only ever 0 or 1, so the COM port is always shown; modem
                            // mode also opens this port.
                            if (layer == 0 || layer == 1)
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "COM", Com, true, true, false, false);
                            break;

                        case 2:
                            if (layer == 1)
                                visPar[i] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_di_telefono, phoneN, true, true, false, false);
                            break;
                        // Toggling this rebuilds the panel through parChanged, switching between
                        // the date fields (11..14) and the keep-connection field (20).
                        case 10:
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Scarica_Archivi, bArchive, true, true, false, true);
                            break;

                        case 20:
                            if (!bArchive)
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Rimani_connesso, keepConnection, true, true, false, false);
                            }
                            break;
                        case 11:
                            if (bArchive)
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_iniziale, start, true, true, false, false);
                            }
                            break;
                        case 12:
                            if (bArchive)
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_finale, end, true, true, false, false);
                            }
                            break;
                        // Campaign dates are filled in from the device and the download;
                        // setParamVIS has no case for 13 or 14, so edits to them are not stored.
                        case 13:
                            if (bArchive)
                                visPar[i] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_inizio_Campagna, campStart, true, false, false, false);
                            break;
                        case 14:
                            if (bArchive)
                                visPar[i] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_fine_Campagna, campEnd, true, false, false, false);
                            break;

                            //per nascondere il parametro scegliete un tag a caso che non esiste negl "case" soprastanti
                    }
                }
            }
        }


        /// <summary>
        /// set parametri
        /// </summary>
        /// <param name="visPar"></param>
        public void setParamVIS(VisPar[] visPar)
        {
            // Compares the incoming values with the current ones by trimmed string and applies
            // only the slots that differ. Slots that are null in the current array are skipped.
            // The incoming array may have at most 51 entries.
            VisPar[] mpar = getParamVIS();
            for (int pos = 0; pos < visPar.Count(); pos++)
            {
                // A change is detected by comparing string forms, so a DateTime is compared only
                // as precisely as its ToString output.
                if ((mpar[pos] != null) && (mpar[pos].getval().ToString().Trim() != visPar[pos].getval().ToString().Trim()))
                {
                    switch (pos)
                    {

                        case 0:
                            // The value is stored boxed as long, so it must be unboxed as long
                            // before the narrowing cast.
                            layer = (int)(long)visPar[pos].getval();
                            break;

                        case 1:
                            Com = (byte)(long)visPar[pos].getval();
                            break;

                        case 2:
                            phoneN = visPar[pos].getval().ToString();
                            break;

                        case 10:
                            bArchive = (bool)visPar[pos].getval();
                            break;


                        case 11:
                            start = (DateTime)visPar[pos].getval();
                            break;

                        case 12:
                            end = (DateTime)visPar[pos].getval();
                            break;

                        case 20:
                            keepConnection = (bool)visPar[pos].getval();
                            break;
                    }
                    // Stops after the first changed slot whose parameter is flagged for update on
                    // change. Any later changes in the same pass are not applied, and the caller
                    // rebuilds the panel from the new state.
                    if (visPar[pos].reqUpdateOnChange)
                        break;
                }

            }
        }

        /// <summary>
        /// click su comando in modifica parametri
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parChanged(object sender, EventArgs e)
        {
            //ok pressed
            setParamVIS(VisPar.saveParPanel(getParamVIS(), this.pnlctrl, device, false));

            //show parameters panel
            VisPar.showParPanel(getParamVIS(), this.pnlctrl, device, new EventHandler(this.parChanged), false, 1, 25, btnW, false, true, null, null);
            // Re-showing the panel right after saving makes dependent fields appear or vanish; for
            // example, switching layer from 0 to 1 adds the phone-number field.
            this.resize();
        }

        /// <summary>
        /// caricamento form apertura
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditVar_Load(object sender, EventArgs e)
        {
            this.save = false;
            // Log_Start and Log_End are seconds from origin; for example, 86400 gives 2 Jan 2000
            // 00:00.
            this.campStart = this.origin.AddSeconds(this.device.tLogparam.TData.Log_Start);
            this.campEnd = this.origin.AddSeconds(this.device.tLogparam.TData.Log_End);
            this.Text = this.TextForm;

            VisPar.showParPanel(getParamVIS(), this.pnlctrl, device, new EventHandler(this.parChanged), false, 1, 25, btnW, false, true, null, null);
            this.resize();
        }

        /// <summary>
        /// resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditVar_ResizeEnd(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Lays out all panels from the current form and splitter sizes. It also calls
        /// VisPar.resizeParPanel, so any change to the panel arguments must match the showParPanel
        /// calls.
        /// </summary>
        private void resize()
        {
            splitContainer1.Height = this.Height - btnEsci.Height- NUMPARAM;
            splitContainer1.Top=5;
            splitContainer1.Left = 5;
            splitContainer1.Width = this.Width - 20;

            //SETTINGS MENU PANEL
            int hPanel = this.splitContainer2.Panel1.Height - btOKSub.Height - NUMPARAM;
            int wPanel = this.splitContainer1.Panel1.Width;

            this.pnlctrl.Top = 5;
            this.pnlctrl.Left = 5;
            this.pnlctrl.Width = wPanel - 15;
            this.pnlctrl.Height = hPanel;
            VisPar.resizeParPanel(pnlctrl, false, 1, 25, btnW);

            this.btOKSub.Top = hPanel + 10;
            this.btAbort.Top = hPanel + 10;

            this.btOKSub.Left = wPanel / 2 - btOKSub.Width - 10;
            this.btAbort.Left = wPanel / 2 + 10;

            this.textBox1.Width = wPanel - 15;
            this.textBox1.Height = splitContainer2.Panel2.Height - NUMPARAM-this.progressBar1.Height;
            this.textBox1.Top = 5;
            this.textBox1.Left = 5;

            this.progressBar1.Top = this.textBox1.Height + 25;
            this.progressBar1.Left = this.textBox1.Left;
            this.progressBar1.Width = this.textBox1.Width;

            this.pnlMonitor.Height = this.splitContainer1.Panel2.Height-15;
            this.pnlMonitor.Width = this.splitContainer1.Panel2.Width - 15;
            this.pnlMonitor.Top = 5;
            this.pnlMonitor.Left = 5;
            

            // This method only ever collapses the readings pane; the worker handlers expand it
            // again once lsRealTime has entries.
            if (tlogLayer == null || tlogLayer.lsRealTime == null || tlogLayer.lsRealTime.Count <= 0)
            {
                //ONLY SETTING PANEL
                splitContainer1.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// invio dati remoto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOKSub_Click(object sender, EventArgs e)
        {
            //click su invia
            if (this._bw != null && this._bw.IsBusy)
                return;
            this.setParamVIS(VisPar.saveParPanel(this.getParamVIS(), this.pnlctrl, this.device, false));

            //refresh parametri
            VisPar.showParPanel(this.getParamVIS(), this.pnlctrl, this.device, new EventHandler(this.parChanged), false, 1, 25, btnW, false, true, null, null);


            // A new layer is created on every run, so readings and open ports from earlier runs
            // are not reused here.
            this.tlogLayer = new CTLogLayer(5000);//usato come tipo generico da condividere

            // No worker is started if the link fails to open; Open has already shown its own
            // warning for a missing phone number.
            if (this.Open())
            {
                this._bw = new BackgroundWorker();
                this._bw.WorkerReportsProgress = true;
                this._bw.WorkerSupportsCancellation = true;

                this.lstData = new List<DatiStorici>();

                // Direction: bArchive gives STORICO; otherwise keepConnection gives MONITORKEEP,
                // else MONITOR. No DoWork handler is attached in this form; the worker is handed
                // to the command together with the shared layer.
                var lcmd = new CommandCFGTlog(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Properties.Settings.Default.has_SuperVisor, ref _bw,
                    ref tlogLayer, bArchive ? CommandCFG.VERSO.STORICO : keepConnection? CommandCFG.VERSO.MONITORKEEP:CommandCFG.VERSO.MONITOR, false, layer==1, phoneN, false );
                lcmd.start = start;
                lcmd.stop = end;
                // The command gets the same list instance that the completion handler later saves
                // and searches.
                lcmd.lstData = this.lstData;
                lcmd.gcCurrentUnit = this.device;

                // WorkerReportsProgress
                this._bw.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
                // WorkerSupportsCancellation
                this._bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
                this._bw.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta, Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Runs on the UI thread when the worker ends. Red means cancelled, an error, a result of
        /// -1 or -2, or a null result; green means any other result. The link is closed in every
        /// case.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Value = 100;

                if (e.Cancelled == true)
                {
                    progressBar1.ForeColor = Color.Red;
                    if (tlogLayer != null) tlogLayer.closeAll();
                    MessageBox.Show(Properties.Resources.Operazione_annullata);
                }
                else if (e.Error != null)
                {
                    MessageBox.Show("Worker exception: " + e.Error.ToString());
                    progressBar1.ForeColor = Color.Red;
                }
                else if (e.Result != null)
                {
                    // Result is unboxed as int, so the worker must return an int whenever it
                    // returns a non-null result.
                    if ((int)e.Result == -1 || (int)e.Result == -2)
                    {
                        progressBar1.Value = 99;
                        progressBar1.ForeColor = Color.Red;
                        progressBar1.Value = 100;
                    }
                    else
                    {
                        progressBar1.ForeColor = Color.MediumSpringGreen;
                    }
                }
                else
                {
                    progressBar1.ForeColor = Color.Red;
                }

                Cursor.Current = Cursors.Default;

                // closeAll is called again after cancellation; both paths end with the link
                // closed.
                if (tlogLayer != null) tlogLayer.closeAll();

                if (tlogLayer != null && tlogLayer.lsRealTime != null && tlogLayer.lsRealTime.Count > 0)
                {
                    pnlMonitor.Visible = false;
                    splitContainer1.Panel2Collapsed = false;
                    resize();

                    VisPar.showParPanel(PRITAZO.getParamVIS(ref tlogLayer.lsRealTime), this.pnlMonitor, this.device, null, false, 1, 25, btnW, false, true, null, null);

                    pnlMonitor.Enabled = false;

                    pnlMonitor.Visible = true;
                }

                if (bArchive)
                {
                    // The CSV is written even when the list is empty; only the database insert
                    // requires records.
                    CManager.DatiStorici.FillCsv(ref lstData, "");

                    if (lstData.Count > 0)
                        CManager.DatiStorici.InsertDatiStorici(ref Configuratore.Program.m_clsDBManager, lstData);

                    //int riutilizzo per campoagna scegliamo il primo risultato....
                    DatiStorici c = lstData.Find(p => (p.sTag.IndexOf("_CMP_") > 0));
                    if (c != null)
                        campStart = c.dtTimeStamp;

                    c = lstData.FindLast(p => (p.sTag.IndexOf("_CMP_") > 0));
                    if (c != null)
                        campEnd = c.dtTimeStamp;

                    resize();

                    //scegliamo il primo risultato....
                    if (campEnd != campStart && campEnd!= origin)
                    {
                        MessageBox.Show(Properties.Resources.Trovata_campagna_tra + campStart.ToShortDateString() + " " + campStart.ToShortTimeString() + " e " + campEnd.ToLongDateString() + " " + campEnd.ToShortTimeString());
                    }
                }
            }
            catch
            {
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Runs on the UI thread. Each report moves the bar and appends UserState to the log. The
        /// live panel is rebuilt only when the H_MONITOR step percentage is first reached.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.ForeColor = Color.DeepSkyBlue;
            progressBar1.Value = e.ProgressPercentage;
            try
            {
                // Held while lsRealTime is read, so the worker cannot rewrite the list while the
                // panel is built; it is released in finally even if the rebuild throws.
                this.tlogLayer.mut.WaitOne();
                //al termine della fase si controllano i dati letti e si riscrive la lista con le reading aggiornate
                if (e.ProgressPercentage == CommandCFGTlog.getProgressfromStep(CommandCFGTlog.STEP.H_MONITOR))//mostrare i dati dei serializzatori appena letti
                {

                    // Repeated reports at the same percentage skip the costly panel rebuild.
                    if (oldprogress != e.ProgressPercentage) //un po di lag qui sulla velocizzazione
                    {
                        if (tlogLayer != null && tlogLayer.lsRealTime != null && tlogLayer.lsRealTime.Count > 0)
                        {
                            pnlMonitor.Visible = false;
                            splitContainer1.Panel2Collapsed = false;
                            resize();

                            VisPar.showParPanel(PRITAZO.getParamVIS(ref tlogLayer.lsRealTime), this.pnlMonitor, this.device, null, false, 1, 25, btnW, false, true, null, null);

                            pnlMonitor.Enabled = false;
                            pnlMonitor.Visible = true;
                        }
                    }
                }

                oldprogress = e.ProgressPercentage;

                // UserState must be non-null; a null would throw, and the catch would show the
                // exception's message in place of it.
                textBox1.AppendText(e.UserState.ToString());

            }
            catch (Exception ex)
            {
                textBox1.AppendText(ex.Message + Environment.NewLine);
            }
            finally
            {
                this.tlogLayer.mut.ReleaseMutex();
            }



        }

        /// <summary>
        /// Opens the link on the shared layer. It returns false if the modem is chosen with no
        /// phone number, or if layer is not 0 or 1.
        /// </summary>
        private bool Open()
        {
            switch (this.layer)
            {
                //gestione tipo comunicazione
                case 0:
                    // Fixed at 9600 baud, with "NONE", 1 and 8 passed as the remaining settings.
                    return this.tlogLayer.serialOpen("COM" + this.Com.ToString(), 9600, "NONE", 1, 8);

                case 1:
                    // The phone number is only checked here; it is handed to the command, not to
                    // modemOpen.
                    if (!string.IsNullOrEmpty(phoneN))
                        return this.tlogLayer.modemOpen("COM" + this.Com.ToString());
                    else
                        MessageBox.Show(Properties.Resources.Inserire_numero_di_telefono, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    break;
            }



            return false;

        }

        /// <summary>
        /// Requests cancellation and then waits until the worker has really stopped before the link
        /// is closed and the form shuts.
        /// </summary>
        private void btnEsci_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_bw != null)
            {
                if (_bw.IsBusy)
                    _bw.CancelAsync();
                // DoEvents keeps the message loop running. BackgroundWorker posts its completion
                // to the UI thread and clears IsBusy only then, so a plain wait here would never
                // end.
                while (_bw.IsBusy)
                    Application.DoEvents();
            }
            if (tlogLayer != null)
                tlogLayer.closeAll();

            Cursor.Current = Cursors.Default;
            Close();
        }

        /// <summary>
        /// Same stop sequence as btnEsci_Click, but the form stays open so another run can be
        /// started.
        /// </summary>
        private void btAbort_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_bw != null)
            {
                if (_bw.IsBusy)
                    _bw.CancelAsync();
                while (_bw.IsBusy)
                    Application.DoEvents();
            }
            if (tlogLayer != null)
                tlogLayer.closeAll();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Either splitter moving changes the space the panels can use, so the layout is redone.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            resize();
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            resize();
        }
    }
}
