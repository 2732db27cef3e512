/*
 * Shows a device's communication setup in treeView1 and lets the user extend it by adding
 * communication tasks and application protocols, running the modem wizard, and importing branches
 * from another device. refresh() always rebuilds the whole tree from curDev. It groups networks
 * under one node per COM port, Ethernet, USB, MPI or analog, and it rebuilds the serial list that
 * getComNumberfromStr searches, so it must run before any lookup by port. Each tree node's Tag
 * holds the model object it shows, and buttons carry either the target node or an enum code in
 * their own Tag. An import opens a second instance of this form in importMode on the source
 * device; the node chosen there comes back in importRemote, is attached under the local target
 * node, and createVar copies the variables it references into curDev.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
	public partial class frmTasksComucazione : Form
	{
		/// <summary>
		/// Imports one branch from another device. Yes picks a local .sdf file, No uses the main
		/// database, and Cancel stops; only devices that pass isSBLike are offered. The chosen
		/// device's IO is loaded, a file database is then disconnected, and a second form in
		/// importMode lets the user pick the branch. The branch object is then attached, according
		/// to its node type, to the local target node taken from the button's Tag.
		/// </summary>
		private void import_Task(object sender, System.EventArgs e)
		{
			try
			{
				if (treeView1.SelectedNode != null)
				{
									
					List<CManager.Device> listDev = new List<CManager.Device>();
					DialogResult res = MessageBox.Show(Properties.Resources.Seleziona_il_DataBase + "?", Properties.Resources.Seleziona_il_DataBase, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					
					if (res == DialogResult.Cancel)
					{
						return;
					}
					CSQLGlobal vDatabase = null;
					bool localSel = false;
					
					if (res == DialogResult.Yes)
					{
				var fd = new OpenFileDialog() {InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "DataBase|*.sdf", Title = Properties.Resources.Seleziona_il_DataBase};
						try
						{
							
							if (fd.ShowDialog() == DialogResult.OK)
							{
								string filename = fd.FileName;
								Cursor.Current = Cursors.WaitCursor;
								string connStr = "Data Source=" + filename + ";Persist Security Info=True;Password=YOUR_DB_PASSWORD;";
								// Max Database Size raises the size cap, in megabytes, that SQL
								// Server Compact allows for the opened file.
								connStr += "Max Database Size=2048;";
								vDatabase = new CSQLGlobal(Program.pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, connStr);
								listDev = CManager.GetListaDevice(ref vDatabase, false, false, false, false, false).FindAll(p => CManager.DeviceMainInfo.isSBLike(p.hwv));
								Cursor.Current = Cursors.Default;
								localSel = true;
							}
							else
							{
								return;
							}
						}
						catch
						{
							// A failure while opening or reading the file only restores the
							// cursor; the flow then goes on with an empty device list.
							Cursor.Current = Cursors.Default;
						}
					}
					else
					{
						listDev = CManager.GetListaDevice(ref Program.m_clsDBManager, false, false, false, false, false).FindAll(p => CManager.DeviceMainInfo.isSBLike(p.hwv));
				  vDatabase = Program.m_clsDBManager;
					}
					
					frmMiniListRtu frm = new frmMiniListRtu{listDevice = listDev};
					frm.Text = frm.Text + " -->" + curDev.tag;
					frm.ShowDialog();
					// retdev stays null when the list closes without a choice, and then only the
					// tree is refreshed.
					CManager.Device selDev = frm.retdev;
					
					if (selDev != null)
					{
						// The source device's IO and IO tasks are loaded while its database is
						// still connected, before the import form reads them.
						selDev.getIOAndIOTask(ref vDatabase);
						// Only a database opened from a file is closed here; the shared main
						// connection stays open.
						if (localSel)
						{
							vDatabase.Disconnect();
						}
						frmTasksComucazione frmTmp = new frmTasksComucazione();
						frmTmp.Text = Properties.Resources.Importazione + " " + selDev.tag + " --> " + curDev.tag;
						frmTmp.curDev = selDev;
						frmTmp.importMode = true;
						// The target node, which is the button's Tag, travels to the import form
						// as importLocal.
						frmTmp.importLocal = (sender as Button).Tag;
						frmTmp.ShowDialog();
						
						// importRemote holds the TreeNode picked in the import form; null means
						// nothing is attached.
						if (frmTmp.importRemote != null)
						{
							TreeNode origin = (TreeNode) frmTmp.importRemote;
							 nodeType originType = getNodeType(origin.Name);
							bool createVars = false;
							// The question is asked only for external networks, devices, frames
							// and variables, because tasks and communication networks go through
							// no createVar; any answer but No copies the referenced variables into
							// curDev.
							if (originType != nodeType.COMRETE && originType != nodeType.COMTASK)
							{
								if (MessageBox.Show("Creare anche le variabili?\r\nIn dubbio rispondere sì.", "Rainbow", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
								{
									createVars = true;
								}
							}
							
							switch (originType)
							{
								case nodeType.EXTRETE:
									{
										CExtDevice.CReteExt r = (CExtDevice.CReteExt) origin.Tag;
										if (r.isTipoSerial())
										{
											// A serial network takes its COM number from the
											// target node's name, so a target named "COM2" gives 2
											// and a non-COM target gives 0.
											r.serial.pnComPort = findComNumberfromStr(((TreeNode) ((Button) sender).Tag).Name);
										}

										if (createVars)
										{
											createVar(selDev, ref r);
										}

										// The object from the import form's node is appended as
										// is; the tree shows it after the refresh() below.
										curDev.pcolRetiExt.Add(r);
										break;
									}
								case nodeType.EXTDEV:
									{
										// For lower levels the parent comes from the target node's
										// Tag: a network for a device, a device for a frame, and a
										// frame for a variable.
										CExtDevice.CReteExt r1 = (CExtDevice.CReteExt) ((TreeNode) ((Button) sender).Tag).Tag;
										CExtDevice.CExtDev dev = (CExtDevice.CExtDev) origin.Tag;
										if (createVars)
										{
											createVar(selDev, ref dev);
										}

										r1.pcolExtDev.Add(dev);
										break;
									}
								case nodeType.EXTTRA:
									{
										CExtDevice.CExtDev dev = (CExtDevice.CExtDev) ((TreeNode) ((Button) sender).Tag).Tag;
										CExtDevice.CTramaExt tra = (CExtDevice.CTramaExt) origin.Tag;
										if (createVars)
										{
											createVar(selDev, ref tra);
										}

										dev.pcolTrame.Add(tra);
										break;
									}
								case nodeType.EXTVAR:
									{
										CExtDevice.CTramaExt tra = (CExtDevice.CTramaExt) ((TreeNode) ((Button) sender).Tag).Tag;
										CExtDevice.varExt var = (CExtDevice.varExt) origin.Tag;
										if (createVars)
										{
											createVar(selDev, ref var);
										}

										tra.pcolTV.Add(var);
										break;
									}

								case nodeType.COMRETE:
									{
										CComunicazione r = (CComunicazione) origin.Tag;
										if (r.isTipoSerial())
										{
											r.serial.pnComPort = findComNumberfromStr(((TreeNode) ((Button) sender).Tag).Name);
										}

										curDev.pcolComunicazioni.Add(r);
										break;
									}
								case nodeType.COMTASK:
									{
										// A task is appended to the protocol list of the
										// communication network held by the target node's Tag.
										CComunicazione r1 = (CComunicazione) ((TreeNode) ((Button) sender).Tag).Tag;
										CComunicazione.CProtocolloApplicativo protocollo = (CComunicazione.CProtocolloApplicativo) origin.Tag;
										r1.mvarpcProtAppl.Add(protocollo);
										break;
									}
							}
						}
					}

					// Rebuilds the whole tree so the imported branch appears; it runs whether or
					// not anything was attached.
					refresh();
				}
				panel1.Visible = false;
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Walks every external device of the network so their variables are copied. Each element
		/// is read into a local and stored back afterwards, because a list indexer can't be passed
		/// by ref.
		/// </summary>
		private void createVar(CManager.Device srcDev, ref CExtDevice.CReteExt r)
		{
			for (int a = 0; a < r.pcolExtDev.Count; a++)
			{
				CExtDevice.CExtDev dev = r.pcolExtDev[a];
				createVar(srcDev, ref dev);
				r.pcolExtDev[a] = dev;
			}
		}

		/// <summary>
		/// Copies the device's enable and alarm variables from srcDev into curDev, points the
		/// addresses at the copies, then descends into its frames. A variable is matched by area CO
		/// and lMBAddr; with no match, or when addFromOther returns null, the address is left
		/// unchanged. For example, with pnElableAddr 40 and a CO variable at 40 in srcDev, the
		/// address becomes the lMBAddr of the copy in curDev.
		/// </summary>
		private void createVar(CManager.Device srcDev, ref CExtDevice.CExtDev r)
		{
			CManager.Variabile v1 = null;
			CManager.Variabile v = null;
			long tmpAddr = 0;
			// tmpAddr is a local because a lambda can't capture a ref parameter such as r.
			tmpAddr = r.pnElableAddr;
			v = srcDev.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.lMBAddr == tmpAddr);
			if (v != null)
			{
				v1 = curDev.arrVar.addFromOther(v, srcDev);
				if (v1 != null)
				{
					r.pnElableAddr = v1.lMBAddr;
				}
			}

			tmpAddr = r.pnAlarmAddr;
			v = srcDev.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.lMBAddr == tmpAddr);
			if (v != null)
			{
				v1 = curDev.arrVar.addFromOther(v, srcDev);
				if (v1 != null)
				{
					r.pnAlarmAddr = v1.lMBAddr;
				}
			}

			for (int a = 0; a < r.pcolTrame.Count; a++)
			{
				CExtDevice.CTramaExt tra = r.pcolTrame[a];
				createVar(srcDev, ref tra);
				r.pcolTrame[a] = tra;
			}
		}
       
		/// <summary>
		/// Copies the variables of every item in the frame, with the same read, recurse and
		/// store-back pattern as the network overload.
		/// </summary>
		private void createVar(CManager.Device srcDev, ref CExtDevice.CTramaExt r)
		{
			for (int a = 0; a < r.pcolTV.Count; a++)
			{
				CExtDevice.varExt e = r.pcolTV[a];
				createVar(srcDev, ref e);
				r.pcolTV[a] = e;
			}
		}

		/// <summary>
		/// Matches the source variable whose tag equals sVarName, copies it into curDev, and stores
		/// the copy's tag in psvarName; tmpName again keeps the ref parameter out of the lambda.
		/// </summary>
		private void createVar(CManager.Device srcDev, ref CExtDevice.varExt r)
		{
			CManager.Variabile v1 = null;
			CManager.Variabile v = null;
			string tmpName = null;
			tmpName = r.sVarName;
			v = srcDev.arrVar.FirstOrDefault(p => p.sTag == tmpName);
			if (v != null)
			{
				v1 = curDev.arrVar.addFromOther(v, srcDev);
				if (v1 != null)
				{
					r.psvarName = v1.sTag;
				}
			}
		}

		/// <summary>
		/// Adds a communication task whose type is the enum code in the button's Tag and whose name
		/// comes from that type. For a serial type the port number comes from the selected node's
		/// name. When that number is above 0, the whole port object is taken from the serial list
		/// built by refresh(), so the task shares the existing port settings.
		/// </summary>
		private void add_CommProt(object sender, System.EventArgs e)
		{
			try
			{
				if (treeView1.SelectedNode != null)
				{
					CComunicazione cRete = new CComunicazione();
					cRete.peTipoTask = (CComunicazione.ETipoTaskComm)(int) SimulateVal.Val((((Button) sender).Tag));
					cRete.psNome = CComunicazione.TipoTaskToString(cRete.peTipoTask);
					if (cRete.isTipoSerial())
					{
						 cRete.serial.pnComPort = findComNumberfromStr(treeView1.SelectedNode.Name);
						if (cRete.serial.pnComPort > 0)
						{
							cRete.serial = getComNumberfromStr(treeView1.SelectedNode.Name);
						}
					}
					curDev.pcolComunicazioni.Add(cRete);
					
					refresh();
				}
				panel1.Visible = false;
				}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Appends an application protocol, coded by the button's Tag, to the task held by the
		/// selected node, and redraws only that task's branch.
		/// </summary>
		private void add_COMPROT(object sender, System.EventArgs e)
		{
			try
			{
				if (treeView1.SelectedNode != null)
				{
					CComunicazione.CProtocolloApplicativo protocollo = new CComunicazione.CProtocolloApplicativo();
					protocollo.peDescrittore = (CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)(int) SimulateVal.Val((((Button) sender).Tag));
					// The selected node must hold a CComunicazione; any other Tag makes the cast
					// throw, and the exception is logged.
					CComunicazione rete = (CComunicazione) treeView1.SelectedNode.Tag;
					rete.mvarpcProtAppl.Add(protocollo);
					refresh(rete, treeView1.SelectedNode);
				}
				panel1.Visible = false;
				
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Runs the modem wizard on the selected task, then rebuilds its parameter panel so values
		/// set by the wizard show, and redraws its branch.
		/// </summary>
		private void add_ATWizard(object sender, System.EventArgs e)
		{
			try
			{
				if (treeView1.SelectedNode != null)
				{
					CComunicazione rete = (CComunicazione) treeView1.SelectedNode.Tag;
				  new frmWizardModem {c = rete}.ShowDialog();
					VisPar.showParPanel(PRITAZO.getParamVIS(ref rete), pnlctrl, curDev, ComTaskparChanged, false, 1, parH, btnW, false, true, null, null);
					showAllsubVars();
					splitContainer2.Panel2.Visible = true;
				  refresh(rete, treeView1.SelectedNode);
				}
				panel1.Visible = false;
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			 
			}
		}

		#region Handles Events

		/// <summary>
		/// In importMode the OK buttons are hidden; otherwise curDev is cloned into curDevBck
		/// before any edit.
		/// </summary>
		private void TasksComucazione_Load(object sender, System.EventArgs e)
		{
			if (importMode)
			{
				btOk.Visible = false;
				btOKSub.Visible = false;
			}
			else
			{
				curDevBck = curDev.clone();
			}
			panel1.Visible = false;
			// These update calls nest with the pair inside refresh(), and updating is only
			// released at the outer EndUpdate.
			initListViews();
			treeView1.BeginUpdate();
			listView1.BeginUpdate();
			
			refresh();
			
			treeView1.EndUpdate();
			listView1.EndUpdate();
			resize();
		}

		#endregion


		#region Metodi

		/// <summary>
		/// Reads the port number after the first three characters of a node name, so "COM12" gives
		/// 12. A name of three characters or fewer, or a tail whose parsing throws, gives 0.
		/// </summary>
		private int findComNumberfromStr(string str)
		{
			int n = 0;
			if (str.Length > 3)
			{
				try
				{
					n = (int)SimulateVal.Val(str.Substring(3));

				}
				catch
				{
				}
			}
			return n;
		}
		/// <summary>
		/// Returns the port object that refresh() recorded for the number in the name, so callers
		/// reuse its baud, parity and framing. When nothing matches, or the number is 0, a new
		/// SerialPort is returned.
		/// </summary>
		private CExtDevice.SerialPort getComNumberfromStr(string str)
		{
			int n = findComNumberfromStr(str);
			CExtDevice.SerialPort s = new  CExtDevice.SerialPort();
			if (n > 0)
			{
				foreach (CExtDevice.SerialPort serialPort in serial)
				{
					if (serialPort.pnComPort == n)
						return serialPort;
				}
			}
			return s;
		}
		/// <summary>
		/// Sets up the three detail lists and their sorters. Each colInt holds the zero-based
		/// column indexes that the sorter compares as integers; for example, 5 is Counter in
		/// listView1.
		/// </summary>
		void initListViews()
		{
			lvwColumnSorter1 = new ListViewColumnSorter();
			lvwColumnSorter2 = new ListViewColumnSorter();
			lvwColumnSorter3 = new ListViewColumnSorter();
			
			listView1.View = System.Windows.Forms.View.Details;
			listView1.LabelEdit = false;
			listView1.AllowColumnReorder = true;
			listView1.CheckBoxes = false;
			listView1.FullRowSelect = true;
			listView1.MultiSelect = false;
			listView1.HideSelection = false;
			listView1.GridLines = true;
			listView1.Items.Clear();
			listView1.Columns.Clear();
			listView1.Clear();
			listView1.Columns.Add("Device",50);
			listView1.Columns.Add("PATH",100);
			listView1.Columns.Add("ID",50);
			listView1.Columns.Add(Properties.Resources.Allarme,50);
			listView1.Columns.Add(Properties.Resources.Abilitazione,50);
			listView1.Columns.Add("Counter",50);

			lvwColumnSorter1.colInt.Add(5);

			listView2.View = System.Windows.Forms.View.Details;
			listView2.LabelEdit = false;
			listView2.AllowColumnReorder = true;
			listView2.CheckBoxes = false;
			listView2.FullRowSelect = true;
			listView2.MultiSelect = false;
			listView2.HideSelection = false;
			listView2.GridLines = true;
			listView2.Items.Clear();
			listView2.Columns.Clear();
			listView2.Clear();
			listView2.Columns.Add("Trama",100);
			listView2.Columns.Add("PATH",100);
			listView2.Columns.Add(Properties.Resources.Indirizzo_start,50);
			listView2.Columns.Add(Properties.Resources.Lunghezza,50);
			listView2.Columns.Add(Properties.Resources.Frequenza,50);
			listView2.Columns.Add("Counter",50);
			listView2.Columns.Add("Altro",50);

			// In listView2 the indexes 2 to 5 are start address, length, frequency and Counter.
			lvwColumnSorter2.colInt.Add(2);
			lvwColumnSorter2.colInt.Add(3);
			lvwColumnSorter2.colInt.Add(4);
			lvwColumnSorter2.colInt.Add(5);

			listView3.View = System.Windows.Forms.View.Details;
			listView3.LabelEdit = false;
			listView3.AllowColumnReorder = true;
			listView3.CheckBoxes = false;
			listView3.FullRowSelect = true;
			listView3.MultiSelect = false;
			listView3.HideSelection = false;
			listView3.GridLines = true;
			listView3.Items.Clear();
			listView3.Columns.Clear();
			listView3.Clear();
			listView3.Columns.Add(Properties.Resources.Variabile,50);
			listView3.Columns.Add(Properties.Resources.Trama,50);
			listView3.Columns.Add("Path",50);
			listView3.Columns.Add(Properties.Resources.Tipo_Locale,50);
			listView3.Columns.Add( Properties.Resources.Tipo_esterno,50);
			listView3.Columns.Add( Properties.Resources.Fattore_Scala,50);
			listView3.Columns.Add( Properties.Resources.Fattore_Base,50);
			listView3.Columns.Add("Offset byte",50);
			listView3.Columns.Add("Offset bit",50);
			listView3.Columns.Add(Properties.Resources.Descrizione,100);
			listView3.Columns.Add(Properties.Resources.Descrizione_2,100);
			listView3.Columns.Add(Properties.Resources.Tipo,50);
			listView3.Columns.Add(Properties.Resources.Area_ModBus,50);
			listView3.Columns.Add(Properties.Resources.Indirizzo_ModBus0,50);
			listView3.Columns.Add("Counter",50);

			// In listView3 these are external type, scale factor, base factor, byte offset, Modbus
			// area and Modbus address.
			lvwColumnSorter3.colInt.Add(4);
			lvwColumnSorter3.colInt.Add(5);
			lvwColumnSorter3.colInt.Add(6);
			lvwColumnSorter3.colInt.Add(7);
			lvwColumnSorter3.colInt.Add(12);
			lvwColumnSorter3.colInt.Add(13);


			// Sorting stays None, so item order is left to the assigned column sorters.
			listView1.Sorting = System.Windows.Forms.SortOrder.None;
			listView2.Sorting = System.Windows.Forms.SortOrder.None;
			listView3.Sorting = System.Windows.Forms.SortOrder.None;
			listView1.ListViewItemSorter = lvwColumnSorter1;
			listView2.ListViewItemSorter = lvwColumnSorter2;
			listView3.ListViewItemSorter = lvwColumnSorter3;
		}
		/// <summary>
		/// Labels a task node as its name plus the protocol in brackets, except for the name
		/// "Serial Server", which gets no suffix, then rebuilds its protocol children.
		/// </summary>
		void refresh(CComunicazione cRete, TreeNode tempNode2)
		{
			tempNode2.Text = cRete.psNome + (cRete.psNome != "Serial Server" ? " (" + CComunicazione.GetNomeProtocollo(cRete.peProtocol) + ")" : "");
			tempNode2.Nodes.Clear();
			refresh(cRete.mvarpcProtAppl, tempNode2);
			tempNode2.Expand();
		}

		void refresh(CExtDevice.CReteExt cRete, TreeNode tempNode2)
		{
			tempNode2.Text = cRete.psNome + " (" + cRete.getReteStringFromTipo() + ")";
			tempNode2.Nodes.Clear();
			refresh(cRete.pcolExtDev, tempNode2);
			tempNode2.Expand();
		}

		void refresh(CExtDevice.CExtDev cDev, TreeNode tempNode3)
		{
			tempNode3.Text = cDev.descr;
			tempNode3.Nodes.Clear();
			Cursor.Current = Cursors.WaitCursor;
			refresh(cDev.pcolTrame, tempNode3);
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

	  /// <summary>
	  /// The frame label shows type, first register, count and period; for example, plFirstReg 100,
	  /// pnNumDati 8 and plTimeFreq 50 give "(100@8, 50 dsec)".
	  /// </summary>
	  void refresh(CExtDevice.CTramaExt ctra, TreeNode tempNode4)
	  {
			tempNode4.Text = ctra.TipoTramaToString() +  " ("
					 + ctra.plFirstReg.ToString() + "@"
					 + ctra.pnNumDati.ToString() + ", "
					 + ctra.plTimeFreq.ToString() + " dsec)";
			tempNode4.Nodes.Clear();
			refresh(ctra.pcolTV, tempNode4);
		}

		void refresh(CExtDevice.varExt cVar, TreeNode tempNode4)
		{
			tempNode4.Text = cVar.sVarName;
		}

		void refresh(CComunicazione.CProtocolloApplicativo cVar, TreeNode tempNode4)
		{
			tempNode4.Text = cVar.GetNomeDescrittore();
		}

		void refresh(List<CComunicazione.CProtocolloApplicativo>  mvarpcProtAppl, TreeNode tempNode2)
		{
			try
			{
			    int cnt = 0;
			    foreach (CComunicazione.CProtocolloApplicativo t2 in mvarpcProtAppl)
			    {
			        // Child keys extend the parent's Name with the position, so parent "C_0" gives
			        // "C_0_0", "C_0_1" and so on, unique because the parent was cleared first.
			        tempNode2.Nodes.Add(tempNode2.Name + "_" + cnt, t2.GetNomeDescrittore(), 6, 6);
			        tempNode2.Nodes[tempNode2.Name + "_" + cnt].Tag = t2;
			        cnt++;
			    }
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		void refresh(List<CExtDevice.CExtDev> cDevList, TreeNode tempNode2)
		{
			try
			{
			    int cnt = 0;
			    foreach (CExtDevice.CExtDev t2 in cDevList)
			    {
			        tempNode2.Nodes.Add(tempNode2.Name + "_" + cnt, t2.descr, 4, 4);
			        tempNode2.Nodes[tempNode2.Name + "_" + cnt].Tag = t2;
			        refresh(t2, tempNode2.Nodes[tempNode2.Name + "_" + cnt]);
			        cnt++;
			    }
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		void refresh(List<CExtDevice.CTramaExt> ctraList, TreeNode tempNode3)
		{
		  try
		  {
			  int cnt = 0;
			  foreach (CExtDevice.CTramaExt ctra in ctraList)
			  {
				  // The owning network decides the function text. If it has none, the label falls
				  // back to the frame type, and with no network found, to first register x count;
				  // refresh(ctra, …) below then sets the node text again.
				  CExtDevice.CReteExt rete = CExtDevice.getReteFormTra(curDev.pcolRetiExt, ctra);
				  if (rete != null)
				  {
					  tempNode3.Nodes.Add(tempNode3.Name + "_" + cnt, (string.IsNullOrEmpty(ctra.TipoFuncToString(rete.peTipoRete)) ? ctra.TipoTramaToString() : ctra.TipoFuncToString(rete.peTipoRete)) + ":" + ctra.plFirstReg + "x" + ctra.pnNumDati, 5, 5);
				  }
				  else
				  {
					  tempNode3.Nodes.Add(tempNode3.Name + "_" + cnt, ctra.plFirstReg + "x" + ctra.pnNumDati, 5, 5);
				  }
				  tempNode3.Nodes[tempNode3.Name + "_" + cnt].Tag = ctra;
				  refresh(ctra, tempNode3.Nodes[tempNode3.Name + "_" + cnt]);
				  cnt++;
			  }
		  }
		  catch (Exception ex)
		  {
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		void refresh(List<CExtDevice.varExt> cVarList, TreeNode tempNode4)
		{
			try
			{
				int cnt = 0;
				foreach (CExtDevice.varExt cVar in cVarList)
				{
					tempNode4.Nodes.Add(tempNode4.Name + "_" + cnt, cVar.sVarName, 7, 7);
					tempNode4.Nodes[tempNode4.Name + "_" + cnt].Tag = cVar;
					refresh(cVar, tempNode4.Nodes[tempNode4.Name + "_" + cnt]);
					cnt++;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Builds the label COM, port, then (baud,parity,data bits,stop bits), and sets Name to COM
		/// plus the number so findComNumberfromStr can read it back.
		/// </summary>
		void refresh(CExtDevice.SerialPort s, TreeNode tn)
		{
			tn.Text = COM + s.pnComPort.ToString();
			tn.Text = tn.Text + "(" + s.plBaud.ToString() + "," + s.plParity.ToString() + "," + s.pnDataBit.ToString() + "," + s.pnStopBit.ToString() + ")";
			tn.Name = COM + s.pnComPort.ToString();
		}

		/// <summary>
		/// Rebuilds the whole tree from curDev, replacing null lists with empty ones. Each external
		/// network goes under one group node: its COM port, USB, MPI, analog, or Ethernet for
		/// anything else. Tasks go under their COM port or under Ethernet.
		/// </summary>
		void refresh()
		{
			try
			{
				splitContainer2.Panel2.Visible = false;
				// serial is rebuilt from scratch with one entry per distinct COM number, for
				// getComNumberfromStr.
				serial = new List<CExtDevice.SerialPort>();
				treeView1.Visible = false;
				treeView1.BeginUpdate();
				treeView1.Nodes.Clear();
				treeView1.Nodes.Add("Nnn", Properties.Resources.Comunicazioni, 8, 8);
				treeView1.Nodes[0].Nodes.Clear();
				TreeNode tempNode;
				int i = 0;
				if (curDev.pcolRetiExt == null)
				{
					curDev.pcolRetiExt = new List<CExtDevice.CReteExt>();
				}
				foreach (CExtDevice.CReteExt rete in curDev.pcolRetiExt)
				{
					if (!rete.isTipoSerial())
					{
						if (!rete.isTipoUSB())
						{
							if (!rete.isTipoMPI())
							{
								if (!rete.isTipoAnalog())
								{
									if (!treeView1.Nodes[0].Nodes.ContainsKey(ETH))
									{
										treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
									}
									tempNode = treeView1.Nodes[0].Nodes[ETH];
								}
								else if (!treeView1.Nodes[0].Nodes.ContainsKey(ANL))
								{
									treeView1.Nodes[0].Nodes.Add(ANL, ANL, 12, 12);
									tempNode = treeView1.Nodes[0].Nodes[ANL];
								}
								else
								{
									tempNode = treeView1.Nodes[0].Nodes[ANL];
								}
							}
							else
							{
								if (!treeView1.Nodes[0].Nodes.ContainsKey(MPI))
								{
									treeView1.Nodes[0].Nodes.Add(MPI, MPI, 1, 1);
								}
								tempNode = treeView1.Nodes[0].Nodes[MPI];
							}
						}
						else
						{
							if (!treeView1.Nodes[0].Nodes.ContainsKey(USB))
							{
								treeView1.Nodes[0].Nodes.Add(USB, USB, 9, 9);
							}
							tempNode = treeView1.Nodes[0].Nodes[USB];
						}
					}
					else
					{
						// A second network on a port that already has a node raises a warning, and
						// it is still placed under that node, sharing it.
						if (!treeView1.Nodes[0].Nodes.ContainsKey(COM + rete.serial.pnComPort.ToString()))
						{
							treeView1.Nodes[0].Nodes.Add(COM + rete.serial.pnComPort.ToString(), COM + rete.serial.pnComPort.ToString() + " (" + rete.serial.plBaud.ToString() + "," + rete.serial.plParity.ToString() + "," + rete.serial.pnDataBit.ToString() + "," + rete.serial.pnStopBit.ToString() + ")", 1, 1);
							serial.Add(rete.serial);
						}
						else
						{
							MessageBox.Show(Properties.Resources.Attenzione_La_porta_seriale_CO + rete.serial.pnComPort.ToString() + Properties.Resources.è_utilizzata_da_più_processi, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}

						tempNode = treeView1.Nodes[0].Nodes[COM + rete.serial.pnComPort.ToString()];
					}

					// Keys "D_0", "D_1", and so on come from one counter over all external
					// networks, so each branch key is unique.
					tempNode.Nodes.Add("D_" + i.ToString(), rete.getReteStringFromTipo(), 2, 2);
					tempNode.Nodes["D_" + i.ToString()].Tag = rete;
					refresh(rete, tempNode.Nodes["D_" + i.ToString()]);
					tempNode.Expand();
					i++;
				}

				i = 0;
				if (curDev.pcolComunicazioni == null)
				{
					curDev.pcolComunicazioni = new List<CComunicazione>();
				}
				foreach (CComunicazione rete in curDev.pcolComunicazioni)
				{
					if (!rete.isTipoSerial())
					{
						if (!treeView1.Nodes[0].Nodes.ContainsKey(ETH))
						{
							treeView1.Nodes[0].Nodes.Add(ETH, ETH, 0, 0);
						}
						tempNode = treeView1.Nodes[0].Nodes[ETH];
					}
					else
					{
						if (!treeView1.Nodes[0].Nodes.ContainsKey(COM + rete.serial.pnComPort.ToString()))
						{
							treeView1.Nodes[0].Nodes.Add(COM + rete.serial.pnComPort.ToString(), COM + rete.serial.pnComPort.ToString() + " (" + rete.serial.plBaud.ToString() + "," + rete.serial.plParity.ToString() + "," + rete.serial.pnDataBit.ToString() + "," + rete.serial.pnStopBit.ToString() + ")", 1, 1);
							serial.Add(rete.serial);
						}
						else
						{
							MessageBox.Show(Properties.Resources.Attenzione_La_porta_seriale_CO + rete.serial.pnComPort.ToString() + Properties.Resources.è_utilizzata_da_più_processi, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}

						tempNode = treeView1.Nodes[0].Nodes[COM + rete.serial.pnComPort.ToString()];
					}

					foreach (CComunicazione.CProtocolloApplicativo t in rete.mvarpcProtAppl)
					{
						// An outbound TCP-serial protocol keeps its target port as the second '|'
						// field of psIPAddrCentro. That port is recorded in serial without a tree
						// node, and a missing field throws and is ignored.
						if (t.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
						{
							try
							{
								string[] dstport = t.psIPAddrCentro.Split('|');
								var s = new CExtDevice.SerialPort();
								s.pnComPort = (int)SimulateVal.Val(dstport[1]);
								if (!treeView1.Nodes[0].Nodes.ContainsKey(COM + s.pnComPort.ToString()))
								{
									serial.Add(s);
								}
								else
								{
									MessageBox.Show(Properties.Resources.Attenzione_La_porta_seriale_CO + s.pnComPort.ToString() + Properties.Resources.è_utilizzata_da_più_processi, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
							catch
							{
							}
						}
					}

					// Task keys use the separate "C_" counter, reset above, so they never clash
					// with network keys under the same port node.
					tempNode.Nodes.Add("C_" + i.ToString(), rete.TipoTaskToString(), 3, 3);
					tempNode.Nodes["C_" + i.ToString()].Tag = rete;
					refresh(rete, tempNode.Nodes["C_" + i.ToString()]);
					tempNode.Expand();
					i++;
				}
				treeView1.Nodes[0].Expand();
				treeView1.EndUpdate();
				treeView1.Visible = true;
			}
			catch (Exception ex)
			{
				Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Deletion reuses the tree's Delete key handler with a null sender, so both paths share
		/// one removal routine.
		/// </summary>
		private void elimina(object sender, System.EventArgs e)
		{
			treeView1_KeyDown(null, new KeyEventArgs(Keys.Delete));
			panel1.Visible = false;
		}
		#endregion
	}
}
