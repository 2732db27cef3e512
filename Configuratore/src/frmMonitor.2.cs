/*
 * Runs the data-logger connection form: an editable parameter panel sets the link type, port,
 * phone number and either a history date range or live monitoring, and the OK button hands these
 * to a background command that talks to the logger. Each panel edit goes through a
 * save/apply/rebuild cycle because which fields are shown depends on the current link type and
 * mode. Worker progress reports append text to the log box and, once readings are shared through
 * the layer's mutex-guarded list, show them read-only in the right-hand pane. On completion the
 * layer is closed, downloaded history is read, stored and scanned for campaign markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
	public partial class frmMonitor : Form
	{
		private const int btnH = 40;
		private const int btnW = 250;
		/// <summary>
		/// Also used in resize() as a 50-pixel margin, not only as the parameter count.
		/// </summary>
		private const int NUMPARAM = 50;		// max string parameters
		public CManager.Device device;
		public bool save;
		
		/// <summary>
		/// Created fresh for each run and handed to the command, which fills it; read only after
		/// the worker completes.
		/// </summary>
		private List<CManager.DatiStorici> lstData;
		
		public int nSection = 1;
		public string TextForm = Properties.Resources.Connessione;
		/// <summary>
		/// Epoch for the logger's second counters: a value of 86400 maps to 2000-01-02 00:00.
		/// campStart and campEnd equal to it mean no campaign is known.
		/// </summary>
		private DateTime origin = new DateTime(2000,01,01,00,00,00,000);

		private Panel pnlctrl;
		private Panel pnlMonitor;
		private int oldprogress;
		#region socket

		/// <summary>
		/// Port number only; Open() builds the name, so 3 becomes "COM3".
		/// </summary>
		private byte Com = 1;

		private System.ComponentModel.BackgroundWorker _bw;
		
		private CTLogLayer tlogLayer ;
		/// <summary>
		/// 0 opens a serial port, 1 a modem; any other value makes Open() fail.
		/// </summary>
		private	int layer; // COM o MODEM
		private	string phoneN;
		private bool keepConnection;
		
		/// <summary>
		/// Default history range is the last 24 hours before the form was created.
		/// </summary>
		private DateTime start = DateTime.Now.AddDays(-1);
		private DateTime end   = DateTime.Now;
		private bool bArchive = true;
		
		private DateTime campStart;
		private DateTime campEnd;
		#endregion
		
		public frmMonitor()
		{
			InitializeComponent();
			
			pnlctrl = new Panel();
			pnlctrl.AutoScroll = true;
			pnlctrl.BorderStyle = BorderStyle.None;
			splitContainer2.Panel1.Controls.Add(pnlctrl);
				
			pnlMonitor = new Panel();
			pnlMonitor.AutoScroll = true;
			pnlMonitor.BorderStyle = BorderStyle.None;
			splitContainer1.Panel2.Controls.Add(pnlMonitor);
			
			this.campStart = this.origin;
			this.campEnd = this.origin;
		}
		
		public VisPar[] getParamVIS()
		{
			VisPar[] visPar;
			getParamVIS(out visPar);
			return visPar;
		}
		/// <summary>
		/// Slot index is the parameter id, and the array always has NUMPARAM+1 slots; ids without a
		/// case, ids outside min..max and fields hidden by the current state stay null, which the
		/// panel and setParamVIS treat as absent. The continue statements skip to the next id and
		/// leave the slot null.
		/// </summary>
		public void getParamVIS(out VisPar[] visPar, int min = 0, int max = NUMPARAM)
		{
				visPar = new VisPar[NUMPARAM+1];
				
				for (int i = 0; i < visPar.Count(); i++) {
					if ((i >= min) && (i <= max)) {
						switch (i) {
							#region pnlControl
							case 0:
								visPar[i] = new VisPar(Properties.Resources.Layer_comunicazione, layer, new [] { Properties.Resources.Seriale, "Modem" },
								                       new long[] {0,1}, true, true, false, true);
								break;
							case 1: {
								if (((this.layer == 0) || (this.layer == 1)))
									visPar[i] = new VisPar(VisPar.TipoDato.INT, "COM", this.Com, true, true, false, false);
								else
									continue;
							}
							break;
							case 2: {
								if ((layer == 1))
									visPar[i] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_di_telefono, this.phoneN, true, true);
								else
									continue;
							}
							break;
							case 10: {
								visPar[i] = new VisPar(
									VisPar.TipoDato.BOOL,
									Properties.Resources.Scarica_Archivi,
									this.bArchive,
									true, // set
									true, // req
									false,// req Update
									true); // reqUpdate onChange
							}
							break;
							case 11: {
								// Date range and campaign dates exist only in history mode; slot
								// 20 exists only in monitor mode, so the two sets never appear
								// together.
								if ((!this.bArchive))
									continue;
								visPar[i] = new VisPar(
									VisPar.TipoDato.DATE,
									Properties.Resources.Data_iniziale,
									this.start,
									true,
									true);
							}
							break;
							case 12:{
								if ((!this.bArchive))
									continue;
								visPar[i] = new VisPar(
									VisPar.TipoDato.DATE,
									Properties.Resources.Data_finale,
									this.end,
									true,
									true);
							}
							break;
							case 13:{
								if ((!this.bArchive))
									continue;
								// Campaign dates are display only: setParamVIS has no case for 13
								// or 14, so edits to them are never applied.
								visPar[i] = new VisPar(
									VisPar.TipoDato.DATE,
									Properties.Resources.Data_inizio_Campagna,
									this.campStart,
									true,
									false,
									false,	// req Update
									false); // reqUpdate onChange
							}
							break;
							case 14:{
								if ((!this.bArchive))
									continue;
								visPar[i] = new VisPar(
									VisPar.TipoDato.DATE,
									Properties.Resources.Data_fine_Campagna,
									this.campEnd,
									true,
									false,
									false);	// req Update
							}
							break;
							case 20:{
								if ((this.bArchive))
									continue;
								visPar[i] = new VisPar(
									VisPar.TipoDato.BOOL,
									Properties.Resources.Rimani_connesso,
									this.keepConnection,
									true, // set
									true, // req
									false, // req Update
									false); // reqUpdate onChange
							}
							break;
							#endregion
						}
					}
				}
		}
		/// <summary>
		/// Applies only entries whose text differs from the value currently held, comparing slot by
		/// slot against a fresh getParamVIS, so both arrays must share the same id layout. Slots
		/// null in the current state are ignored.
		/// </summary>
		public void setParamVIS(VisPar[] visPar)
		{

			int i = 0;
			VisPar[] visPar1 = this.getParamVIS();
			for (i = 0; i < visPar.Count(); i++) {
				if (((visPar1[i] != null)
				    && (!(visPar1[i].getval().ToString().Trim() == visPar[i].getval().ToString().Trim())))) {
					switch (i) {
						#region pnlcontrol
						case 0:
							this.layer = System.Convert.ToInt32(visPar[i].getval());
							break;
						case 1:
							this.Com = System.Convert.ToByte(visPar[i].getval());
							break;
						case 2:{
							this.phoneN = visPar[i].getval().ToString();
							break;
						}
						case 10:{
							this.bArchive = System.Convert.ToBoolean(visPar[i].getval());
							break;
						}
						case 11:{
							this.start = System.Convert.ToDateTime(visPar[i].getval());
							break;
						}
						case 12:{
							this.end = System.Convert.ToDateTime(visPar[i].getval());
							break;
						}
						case 20:{
							this.keepConnection = System.Convert.ToBoolean(visPar[i].getval());
							break;
						}
						#endregion
					}
					// Stops at the first changed entry flagged to update on change (link type,
					// archive switch), leaving later changes unapplied until the panel is rebuilt
					// for the new state.
					if (visPar[i].reqUpdateOnChange) {
						return;
					}
				}
			}
		}
		// events ---------------------------------------
		private void parChanged(object sender, EventArgs e)
		{
			// Values must be applied before rebuilding, because getParamVIS decides from the
			// updated fields which rows to show, e.g. switching to modem adds the phone number
			// row.
			this.setParamVIS(VisPar.saveParPanel(this.getParamVIS(), this.pnlctrl, device));
			VisPar.showParPanel(
				this.getParamVIS(),
				this.pnlctrl,
				device,
				new EventHandler(this.parChanged),
				false,
				1,
				25,
				btnW,
				false,
				true);
			resize();
		}
		
		void EditVar_Load(object sender, EventArgs e)
		{
			save = false;
			
			// Campaign bounds come from the device's second counters relative to origin, until a
			// download finds markers.
			campStart = origin.AddSeconds(device.tLogparam.TData.Log_Start);
			campEnd = origin.AddSeconds(device.tLogparam.TData.Log_End);
			
			// cfgData -> screen
			this.Text = this.TextForm;
			VisPar.showParPanel(
				this.getParamVIS(),
				this.pnlctrl,
				device,
				new EventHandler(this.parChanged),
				false,
				1,
				25,
				btnW,
				false,
				true);
			resize();
		}
		void EditVar_ResizeEnd(object sender, EventArgs e)
		{
			resize();
		}
		private void resize()
		{
			// Example: a form 800 pixels high with a 30-pixel exit button gives a 720-pixel split
			// area.
			splitContainer1.Height = Height - btnEsci.Height - NUMPARAM;
			splitContainer1.Top = 5;
			splitContainer1.Left = 5;
			splitContainer1.Width = Width - 20;
			
			int h = splitContainer2.Panel1.Height - btOKSub.Height - NUMPARAM;
			int w = splitContainer1.Panel1.Width;

			pnlctrl.Top = 5;
			pnlctrl.Left = 5;
			pnlctrl.Width = w - 15;
			pnlctrl.Height = h;

			VisPar.resizeParPanel(
				pnlctrl,
				false,
				1,
				25,
				btnW);

			btOKSub.Top = h + 10;
			btAbort.Top = h + 10;

			btOKSub.Left = w / 2  - btOKSub.Width - 10;
			btAbort.Left = w /2 + 10;


			this.textBox1.Width = w - 15;
			
			this.textBox1.Height = splitContainer2.Panel2.Height  - NUMPARAM - this.progressBar1.Height;
			this.textBox1.Top = 5;
			this.textBox1.Left = 5;
			this.progressBar1.Top = this.textBox1.Height + 25;
			this.progressBar1.Left = this.textBox1.Left;
			this.progressBar1.Width = this.textBox1.Width;

			pnlMonitor.Height = splitContainer1.Panel2.Height - 15;
			pnlMonitor.Width = splitContainer1.Panel2.Width - 15;
			pnlMonitor.Top = 5;
			pnlMonitor.Left = 5;
			
			// The live readings pane stays collapsed unless the layer holds at least one real-time
			// reading.
			if(tlogLayer != null)
				if((tlogLayer.lsRealTime !=null) && (tlogLayer.lsRealTime.Count > 0)) {
				} else {
					splitContainer1.Panel2Collapsed = true;
				}
			else
				splitContainer1.Panel2Collapsed = true;
			
		}
		
		// ------ LEGGI -----
		void btOKSub_Click(object sender, EventArgs e)
		{
			// Saves pending panel edits so the run uses what is on screen rather than the last
			// applied values.
			this.setParamVIS(VisPar.saveParPanel(this.getParamVIS(), this.pnlctrl, device));
			VisPar.showParPanel(
				this.getParamVIS(),
				this.pnlctrl,
				device,
				new EventHandler(this.parChanged),
				false,
				1,
				25,
				btnW,
				false,
				true);
			
			if ((this._bw != null) && this._bw.IsBusy)
				return;
			// create a new logLayer
			if (tlogLayer != null) tlogLayer.closeAll();
			tlogLayer = new CTLogLayer(5000); // 5 sec
			
				if (this.Open()) {
					// set up the BackgroundWorker Object by attaching event handlers.
					_bw = new System.ComponentModel.BackgroundWorker();
					_bw.WorkerReportsProgress = true;
					_bw.WorkerSupportsCancellation = true;
					lstData = new List<CManager.DatiStorici>();
					// History mode wins over keepConnection; in monitor mode keepConnection
					// chooses between the two monitor directions. The modem flag is true only for
					// layer 1.
					var cmdCFG = new CommandCFGTlog(ref this._bw, ref this.tlogLayer, bArchive ?
					                    CommandCFG.VERSO.STORICO : 
					                    keepConnection ?
					                      CommandCFG.VERSO.MONITORKEEP : CommandCFG.VERSO.MONITOR,false,(layer==1), phoneN, false);
					cmdCFG.start = this.start;
					cmdCFG.stop  = this.end;
					cmdCFG.lstData = lstData;
					cmdCFG.gcCurrentUnit = device;

					// Only progress and completion handlers are attached here; the worker and the
					// layer are passed to the command object by reference.
					this._bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
					this._bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
					this._bw.RunWorkerAsync();
				} else {
					MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta,
					                Properties.Resources.Connessione,
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
		}
		
		#region Worker
		private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try {
				progressBar1.Value = 100;
				if (e.Cancelled) {
					// operazione cancellata
					progressBar1.ForeColor = System.Drawing.Color.Red;
					if (this.tlogLayer != null) tlogLayer.closeAll();
					MessageBox.Show(Properties.Resources.Operazione_annullata);
				}
				else if (e.Error != null) {
					MessageBox.Show("Worker exception: " + e.Error.ToString());
					progressBar1.ForeColor = System.Drawing.Color.Red;
				}
				else if (e.Result != null) {
					// Results -1 and -2 end the bar in red; any other integer counts as success.
					if (((int)e.Result == -1) || ((int)e.Result == -2)) {
						progressBar1.Value = 99;
						progressBar1.ForeColor = System.Drawing.Color.Red;
						progressBar1.Value = 100;
					} else {
						progressBar1.ForeColor = System.Drawing.Color.MediumSpringGreen;
					}
				}
				else {
					progressBar1.ForeColor = System.Drawing.Color.Red;
				}
				System.Windows.Forms.Cursor.Current = Cursors.Default;
				
				if (tlogLayer != null) tlogLayer.closeAll();
				
				// Readings gathered during the run are shown read-only; the panel is hidden while
				// rebuilt and then made visible again.
				if((tlogLayer !=null) && (tlogLayer.lsRealTime !=null) && (tlogLayer.lsRealTime.Count > 0)) {
					// nascondo la lsta dei Dati
					pnlMonitor.Visible = false;
					splitContainer1.Panel2Collapsed = false;
					resize();
					VisPar.showParPanel(
						RealtimeVar.getParamVIS(ref tlogLayer.lsRealTime),
						this.pnlMonitor,
						device,
						null,
						false,
						1,
						25,
						btnW,
						false,
						true);
					pnlMonitor.Enabled = false;
					pnlMonitor.Visible = true;
				}
				
				if (bArchive) {
					// leggo il contenuto degli archivi
					CManager.DatiStorici.FillCsv(ref lstData);
					// Salvo il contenuto degli archivi
					if(lstData.Count > 0)
						CManager.DatiStorici.InsertDatiStorici(lstData);
					
					// IndexOf greater than zero matches tags containing "_CMP_" anywhere except at
					// the very start. First and last matches in list order give the campaign start
					// and end.
					CManager.DatiStorici data = lstData.Find(p=> p.sTag.IndexOf("_CMP_") > 0);
					if(data!=null) {
						campStart = data.dtTimeStamp;
					}
					
					data = lstData.FindLast(p=> p.sTag.IndexOf("_CMP_") > 0);
					if(data!=null) {
						campEnd = data.dtTimeStamp;
					}
					resize();
					// A single marker makes Find and FindLast return the same record, so start
					// equals end and no campaign is reported; an end still at origin means none
					// was found.
					if((campEnd != campStart)&&
					   (campEnd != origin)) {
						MessageBox.Show(Properties.Resources.Trovata_campagna_tra + campStart.ToShortDateString() + " " + campStart.ToShortTimeString() +
						                " e " + campEnd.ToLongDateString() + " " + campEnd.ToShortTimeString());
					}
				}

			} catch {
				// Any failure here is reported only by the method name, and the remaining steps
				// are skipped.
				MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
		
		private void bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			this.progressBar1.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.progressBar1.Value = e.ProgressPercentage;
			
			try {
				// The mutex guards lsRealTime, which the worker fills while this handler reads it
				// on the UI thread.
				this.tlogLayer.mut.WaitOne();
				// The live panel is rebuilt only when progress first reaches the monitor step;
				// oldprogress stops repeated reports at the same percentage from rebuilding it
				// each time.
				if((e.ProgressPercentage == CommandCFGTlog.getProgressfromStep(CommandCFGTlog.STEP.H_MONITOR))&&
				   (oldprogress != e.ProgressPercentage) &&
				   (this.tlogLayer != null) && (this.tlogLayer.lsRealTime != null) && (this.tlogLayer.lsRealTime.Count > 0))
					{
					// nascondo la lsta dei Dati
					this.pnlMonitor.Visible = false;
					this.splitContainer1.Panel2Collapsed = false;
					this.resize();
					VisPar.showParPanel(
						RealtimeVar.getParamVIS(ref this.tlogLayer.lsRealTime),
						this.pnlMonitor,
						device,
						null,
						false,
						1,
						25,
						btnW,
						false,
						true);
					this.pnlMonitor.Enabled = false;
					
					this.pnlMonitor.Visible = true;
				}
				oldprogress = e.ProgressPercentage;
				this.textBox1.AppendText(e.UserState.ToString());
			} catch (Exception ex) {
				this.textBox1.AppendText(ex.Message + Environment.NewLine);
			} finally {
				tlogLayer.mut.ReleaseMutex();
			}
		}
		#endregion Worker
		
		bool Open()
		{
			if (layer == 0) {
				// Serial link at a fixed 9600 baud.
				return tlogLayer.serialOpen("COM"+Com, 9600);
			}
			else if (layer == 1)
				if (!string.IsNullOrEmpty(phoneN))
					return tlogLayer.modemOpen("COM"+Com);
				else
					MessageBox.Show(Properties.Resources.Inserire_numero_di_telefono,
					                Properties.Resources.Attenzione,
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
			return false;
		}
		void btnEsci_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			if (this._bw != null) {
				if (this._bw.IsBusy)
					this._bw.CancelAsync();
				// RunWorkerCompleted is raised on the UI thread, so messages are pumped instead of
				// blocking until the worker stops; a blocking wait would keep the worker from
				// finishing.
				while (this._bw.IsBusy) {
					System.Windows.Forms.Application.DoEvents();
				}
			}
			// Closes the connection even when no worker ran, since Open() may have succeeded
			// before the start.
			if (tlogLayer != null) tlogLayer.closeAll();
			System.Windows.Forms.Cursor.Current = Cursors.Default;
			this.Close();
		}
		/// <summary>
		/// Same cancellation as the exit button, but the form stays open for another run.
		/// </summary>
		void btAbort_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			if (this._bw != null) {
				if (this._bw.IsBusy)
					this._bw.CancelAsync();
				while (this._bw.IsBusy) {
					System.Windows.Forms.Application.DoEvents();
				}
			}
			if (tlogLayer != null) tlogLayer.closeAll();
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}

		void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			resize();
		}
		void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			resize();
		}
	}
}
