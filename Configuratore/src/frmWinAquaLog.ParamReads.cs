/*
 * Drives the logger window's data exchange: it queues Modbus commands into lm_Cmd, and it decodes
 * the register bytes those commands return into the labels and lists of the parameter panels.
 * Archive download goes one of two ways. It either queues a TRENDS command, or it opens a direct
 * TCP connection, reads the archives into CSV files in folderCsv and may insert them into the
 * local database. Both routes first call startTrends, which fills dataSelezionata, secafter and
 * secpre. Read commands carry a parse callback and a panel index, and the parse methods marshal
 * themselves onto the UI thread before they touch any control.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Text;
using Microsoft.Win32;

namespace Configuratore
{
	public partial class frmWinAquaLog : Form
	{
		/// <summary>
		/// Advances the archive progress bar by one step on each call and wraps around, so it moves
		/// without a known total. Example: nInc 999 becomes 1000 and the bar shows 1000. The next
		/// call sets nInc to 1001 and the bar shows Maximum. The call after that resets nInc to 0.
		/// </summary>
		private void barraLetturaStorici()
		{
			// When called from a worker thread, it re-runs itself synchronously on the UI thread
			// and does nothing more on the calling thread.
			if (barLetturaStorici.InvokeRequired)
			{
				barraLetturaStoriciECB func = new barraLetturaStoriciECB(barraLetturaStorici);
				this.Invoke(func);
				return;
			}
			barLetturaStorici.Maximum = 1000;
			barLetturaStorici.Step = 1;
			// The value 1001 is a one-call pause at full scale before the bar restarts from 0.
			if (nInc == 1000)
			{
				nInc = 1001;
			}
			else if (nInc == 1001)
			{
				nInc = 0;
			}
			else
			{
				nInc += barLetturaStorici.Step;
			}
			// 1001 is above Maximum, so it is never written to Value directly.
			if (nInc < 1001)
			{
				barLetturaStorici.Value = nInc;
			}
			else
			{
				barLetturaStorici.Value = barLetturaStorici.Maximum;
			}
		}

		/// <summary>
		/// Downloads through the queued command path rather than a direct connection. Nothing is
		/// queued if the user declines the calendar or cancels the folder dialog.
		/// </summary>
		private void button2_Click(Object sender, EventArgs e)
		{
			pnlRegolatorePressione.Visible = false;
			if (startTrends())
			{
				folderCsv = Program.GetUserPath(gcCurrentUnit);
				if (!Directory.Exists(folderCsv))
				{
					Directory.CreateDirectory(folderCsv);
				}
				FolderBrowserDialog folderBroweserDialog = new FolderBrowserDialog();
				folderBroweserDialog.RootFolder = Environment.SpecialFolder.Desktop;
				folderBroweserDialog.ShowNewFolderButton = true;
				folderBroweserDialog.SelectedPath = folderCsv;
				if (folderBroweserDialog.ShowDialog() == DialogResult.OK)
				{
					// A trailing backslash is added to the chosen path. If the dialog is
					// cancelled, folderCsv keeps the default per-unit path and TRENDS is not
					// queued.
					folderCsv = folderBroweserDialog.SelectedPath + @"\";
					lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.TRENDS));
				}
			}
		}

		/// <summary>
		/// Chooses the archive range and returns whether reading should go ahead. Answering Yes
		/// always returns true. Answering No opens the calendar dialog and returns false only if
		/// that dialog reports abort.
		/// </summary>
		private bool startTrends()
		{
			if (MessageBox.Show(Configuratore.Properties.Resources.Scaricare_tutti_gli_storici_pr, Configuratore.Properties.Resources.Scaricare_tutto_l_archivio_sto, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				lblLetturaStorici.Visible = true;
				barLetturaStorici.Visible = true;
				barLetturaStorici.Value = 0;
				// A full download covers the last 365 days. The seconds-after window depends on
				// the device type, and the seconds-before window is always 3.
				dataSelezionata = DateAndTime.Now.AddDays(-365.0);
				if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY)
				{
					secafter = 27;
				}
				else
				{
					secafter = 21;
				}
				secpre = 3;
				return true;
			}
			frmCalendario frmCalendario = new frmCalendario();
			// The calendar is told whether any archived variable has an enabled HF history. The
			// break only leaves the inner loop, but once the flag is true no later variable can
			// clear it.
			foreach (CManager.Variabile variabile in gcCompleteArrVar)
			{
				if (!variabile.bStorici())
				{
					continue;
				}
				foreach (CVariabile.PSHist hist in variabile.psHist)
				{
					if (hist.enabled && hist.type == CVariabile.EHistType.HF)
					{
						frmCalendario.colpoariete = true;
						break;
					}
				}
			}
			// The calendar starts from yesterday, with the current secafter and secpre as
			// defaults. Its choices are then copied back even if the dialog was aborted.
			frmCalendario.dataSelezionata = DateTime.Now.AddDays(-1.0);
			frmCalendario.secafter = secafter;
			frmCalendario.secbefore = secpre;
			frmCalendario.idComm = gcCurrentUnit.nTipoDevice;
			frmCalendario.ShowDialog();
			// The progress widgets are shown and reset before abort is checked, so they appear in
			// both outcomes.
			lblLetturaStorici.Visible = true;
			barLetturaStorici.Visible = true;
			barLetturaStorici.Value = 0;
			dataSelezionata = frmCalendario.dataSelezionata;
			secafter = frmCalendario.secafter;
			secpre = frmCalendario.secbefore;
			bool abort = frmCalendario.abort;
			frmCalendario.Dispose();
			return !abort;
		}

		private void btnGrafici_Click(Object sender, EventArgs e)
		{
			frmGrafici frmGrafici = new frmGrafici();
			frmGrafici.Device = gcCurrentUnit;
			frmGrafici.ShowDialog();
		}

		/// <summary>
		/// Reads the archives directly over Modbus TCP using the IP, port and password fields.
		/// Whatever the outcome, the form closes at the end.
		/// </summary>
		private void button3_Click(Object sender, EventArgs e)
		{
			grpIP.Enabled = false;
			selectFolderCsv();
			// An empty or non-numeric port gives Val 0, which is replaced by the standard Modbus
			// TCP port 502.
			if (SimulateVal.Val(txtPort.Text) == 0.0)
			{
				txtPort.Text = "502";
			}
			Cursor = Cursors.WaitCursor;
			cModbus = new CModbusLayer(5000);
			if (cModbus.tcpConnect(txtIP.Text, int.Parse(txtPort.Text)))
			{
				// The connection is authenticated with the trimmed password before any archive is
				// read.
				if (authComm(txtPwdIP.Text.Trim()))
				{
					// The archives are read only if startTrends is not aborted; the fields it sets
					// are used by the reading that follows.
					bool avvia = startTrends();
					lblLetturaStorici.Visible = true;
					barLetturaStorici.Visible = true;
					bool readOk = avvia && readArchives(Program.gblSet.pSeparatoreCSV, Program.gblSet.pSeparatoreDecimale);
					// The device session ends before the result is shown and before any database
					// insert, so both run with no session open.
					endComm();
					Cursor = Cursors.Default;
					if (readOk)
					{
						Process.Start("explorer.exe", folderCsv.TrimEnd('\\'));
						// Data goes into the database only if the user confirms. Values are
						// inserted first, then comments, both from ListDatiStorVar.
						if (MessageBox.Show("Save data on local DataBase?", "RtuConsole", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							CManager.DatiStorici.InsertDatiStorici(ref Program.m_clsDBManager, ListDatiStorVar);
							CManager.DatiStorici.InsertCommentiStorici(ref Program.m_clsDBManager, ListDatiStorVar, true);
						}
						// The buffered archive rows are cleared after a successful read whether or
						// not they were saved.
						ListDatiStorVar.Clear();
					}
					else if (avvia)
					{
						MessageBox.Show(Configuratore.Properties.Resources.Lettura_archivio_storico_falli, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					Cursor = Cursors.Default;
					MessageBox.Show(Configuratore.Properties.Resources.Collegamento_ad_Aqualog_fallit, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// The TCP socket is closed after both successful and failed authentication.
				cModbus.tcpClose();
			}
			else
			{
				Cursor = Cursors.Default;
				MessageBox.Show(Configuratore.Properties.Resources.Impossibile_aprire_la_porta, Configuratore.Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			Close();
		}

		/// <summary>
		/// Queues a counter preset only when a counter is selected and the preset box is not blank.
		/// </summary>
		private void btnPreset_Click(Object sender, EventArgs e)
		{
			float preset;
			if (cmbCNT.SelectedIndex >= 0 && txtPreset.Text.Trim().Length > 0 && float.TryParse(txtPreset.Text.Trim(), out preset))
			{
				VP_RT.commandFull commandFull = new VP_RT.commandFull(VP_RT.RtuCommand.PRESET);
				// The text is parsed as a float in the current culture, and a non-numeric entry
				// shows the message below instead. The float is then sent as its 4 bytes
				// in machine byte order.
				commandFull.val = BitConverter.GetBytes(preset);
				lm_Cmd.Add(commandFull);
				return;
			}
			MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_contatore_e_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Queues the PCR rate command when the box is not blank.
		/// </summary>
		private void btnPCR_Click(Object sender, EventArgs e)
		{
			uint rate;
			if (txtPCR.Text.Trim().Length > 0 && uint.TryParse(txtPCR.Text.Trim(), out rate))
			{
				VP_RT.commandFull commandFull = new VP_RT.commandFull(VP_RT.RtuCommand.PCR);
				// The rate must parse as an unsigned 32-bit integer; negative or non-numeric text
				// shows the message below. It is sent as 4 bytes in machine byte order.
				commandFull.val = BitConverter.GetBytes(rate);
				lm_Cmd.Add(commandFull);
			}
			else
			{
				MessageBox.Show(Configuratore.Properties.Resources.Compilare_il_rate_del_punto_cr, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Overlays the scan options panel at label10's position on hover. It stays open until
		/// lblClose is clicked.
		/// </summary>
		private void valSCAN_MouseHover(Object sender, EventArgs e)
		{
			pnlScanOp.Left = label10.Left;
			pnlScanOp.Top = label10.Top;
			pnlScanOp.Visible = true;
		}

		private void lblClose_Click(Object sender, EventArgs e)
		{
			pnlScanOp.Visible = false;
		}

		private void label7_Click(Object sender, EventArgs e)
		{
			pnlRegolatorePressione.Visible = false;
		}

		/// <summary>
		/// Toggles the pressure regulator panel. It always hides pnlGraf first, and when shown it
		/// takes exactly the bounds of grpIO so it covers that group.
		/// </summary>
		private void btRegolatorepressione_Click(Object sender, EventArgs e)
		{
			if (pnlGraf.Visible)
			{
				pnlGraf.Visible = false;
			}
			if (pnlRegolatorePressione.Visible)
			{
				label7_Click(this, null);
				return;
			}
			pnlRegolatorePressione.Visible = true;
			pnlRegolatorePressione.Left = grpIO.Left;
			pnlRegolatorePressione.Top = grpIO.Top;
			pnlRegolatorePressione.Width = grpIO.Width;
			pnlRegolatorePressione.Height = grpIO.Height;
		}

		/// <summary>
		/// Queues a read of the whole register block for panel pan. The byte length is halved
		/// because Modbus registers are 16 bits, so 168 bytes becomes 84 registers. The reply
		/// reaches parseRegGenRead together with iPan.
		/// </summary>
		private void addRegPressRead(int pan = 0)
		{
			VP_RT.commandFull commandFull = new VP_RT.commandFull(VP_RT.RtuCommand.READPARGEN);
			commandFull.mbReg = PARAMstartMB[pan];
			commandFull.len = PARAMLenMBByte[pan] / 2;
			commandFull.iPan = pan;
			commandFull.parse = new VP_RT.parseFuction(parseRegGenRead);
			lm_Cmd.Add(commandFull);
		}

		/// <summary>
		/// Queues a read of one parameter's registers, but only if the array returned for the
		/// single-id range reaches index id_VP and that entry has a Modbus mapping. Otherwise
		/// nothing is queued.
		/// </summary>
		private void addSingleVar(int id_VP, int pan = 0)
		{
			VisPar[] param = PRITAZO.getParamVIS(ref gcCurrentUnit, id_VP, id_VP);
			if (param.Length > id_VP && param[id_VP].hasParamMB())
			{
				VP_RT.commandFull commandFull = new VP_RT.commandFull(VP_RT.RtuCommand.READPARGEN);
				commandFull.mbReg = param[id_VP].paramMB.address;
				commandFull.len = param[id_VP].paramMB.lenByte / 2;
				commandFull.iPan = pan;
				commandFull.id_VP = id_VP;
				commandFull.parse = new VP_RT.parseFuction(parseSingleVarRead);
				lm_Cmd.Add(commandFull);
			}
		}

		/// <summary>
		/// Queues a read in the CO area starting at 1024. The length is 2, or 16 when the unit's
		/// version has the self-learning regulator.
		/// </summary>
		private void addCOPressRead()
		{
			VP_RT.commandFull commandFull = new VP_RT.commandFull(VP_RT.RtuCommand.READPARGEN);
			commandFull.mbReg = 1024;
			commandFull.len = 2;
			if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore())
			{
				commandFull.len = 16;
			}
			commandFull.area = CMappatore.AREA.CO;
			commandFull.parse = new VP_RT.parseFuction(parseCOPressRead);
			lm_Cmd.Add(commandFull);
		}

		/// <summary>
		/// Fills the pressure regulator panel from a block of consecutive 4-byte slots, one per
		/// parameter id from PARAMstartRange[0] to PARAMstopRange[0]. Replies shorter than 168
		/// bytes are ignored.
		/// </summary>
		private void parseRegPressRead(byte[] arraydati)
		{
			if (arraydati.Length < 168)
			{
				return;
			}
			if (pnlRegolatorePressione.InvokeRequired)
			{
				// Re-runs on the UI thread with the same bytes and returns, so decoding happens
				// only once.
				parseRegPressReadEVC func = parseRegPressRead;
				Invoke(func, arraydati);
				return;
			}
			int offset = 0;
			VisPar[] param = PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0], PARAMstopRange[0]);
			// The array is indexed directly by parameter id, so it is sized stopRange+1 and
			// entries below startRange stay null.
			string[] texts = new string[PARAMstopRange[0] + 1];
			for (int i = PARAMstartRange[0]; i <= PARAMstopRange[0]; i++)
			{
				// Each slot's four bytes are passed to the CommandCFG helpers in reverse order.
				// Ids in the first group are shown as integers and 1144 as an unsigned 16-bit
				// value from the slot's first two bytes. 1119 is shown as a bitmask description,
				// 1115 to 1117 as combo descriptions and 1219 as an integer. Every other id is
				// shown as a float.
				switch (i)
				{
					case 1105:
					case 1106:
					case 1111:
					case 1112:
					case 1113:
					case 1114:
					case 1145:
					case 1146:
					case 1147:
						texts[i] = CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]).ToString();
						break;
					case 1144:
						texts[i] = CommandCFG.Bytes2ToUnsingInt(arraydati[offset + 1], arraydati[offset]).ToString();
						break;
					case 1119:
						texts[i] = param[i].getDescFromValComboBitmask(CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]));
						break;
					case 1115:
					case 1116:
					case 1117:
						texts[i] = param[i].getDescFromValCombo(CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]));
						break;
					case 1219:
						texts[i] = CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]).ToString();
						break;
					default:
						texts[i] = CommandCFG.SingleFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]).ToString();
						break;
				}
				// The offset always moves by 4, including for 1144, which reads only 2 of its
				// bytes.
				offset += 4;
			}
			foreach (Control control in pnlRegolatorePressione.Controls)
			{
				if (control.Tag == null)
				{
					continue;
				}
				string text = control.Tag.ToString();
				// A tag of lblPres_<id> receives the decoded text for that id. Val parses the
				// digits after the 8-character prefix, and ids outside the array or never decoded
				// leave the label unchanged.
				if (text.IndexOf("lblPres_") == 0)
				{
					int paramId = (int)SimulateVal.Val(text.Substring(8));
					if (paramId < texts.Length && texts[paramId] != null)
					{
						control.Text = texts[paramId];
					}
				}
				else if (text.IndexOf("fromOS_") == 0)
				{
					int paramId = (int)SimulateVal.Val(text.Substring(7));
					offset = (paramId - PARAMstartRange[0]) * 4;
					int selector = CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]);
					// A selector of 0 blanks the label and skips the unit suffix.
					if (selector == 0)
					{
						control.Text = "";
						continue;
					}
					// The meaning of the selector depends on the device type. If no branch
					// matches, text still holds the tag string itself, and that string is what
					// gets displayed.
					if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
					{
						if (selector == 1)
						{
							text = valP1.Text;
						}
						else if (selector == 2)
						{
							text = valP2.Text;
						}
						else if (selector == 3)
						{
							text = valP3.Text;
						}
						else if (selector == 6)
						{
							text = valA3.Text;
						}
						else if (selector == 7)
						{
							text = valPT.Text;
						}
						else if (selector == 8)
						{
							text = valA4.Text;
						}
						else if (selector == 9)
						{
							text = valA5.Text;
						}
						else if (selector == 14)
						{
							text = valQ1.Text;
						}
						else if (selector == 15)
						{
							text = valQ2.Text;
						}
						else if (selector == 16)
						{
							// The live value comes from the tabPage8 control whose tagged variable
							// has address 6036 and logic type FV. Tags that are not a Variabile
							// fail the cast and are skipped by the empty catch.
							for (int i = 0; i < tabPage8.Controls.Count; i++)
							{
								if (tabPage8.Controls[i].Tag != null)
								{
									try
									{
										CManager.Variabile variabile = (CManager.Variabile)tabPage8.Controls[i].Tag;
										if (variabile.lMBAddr == 6036L && variabile.varTypeLogic == CVariabile.ECanTypeLog.FV)
										{
											text = tabPage8.Controls[i].Text;
											break;
										}
									}
									catch
									{
									}
								}
							}
						}
						else if (selector == 17)
						{
							// Same search as for selector 16, but for the variable at address
							// 6038.
							for (int i = 0; i < tabPage8.Controls.Count; i++)
							{
								if (tabPage8.Controls[i].Tag != null)
								{
									try
									{
										CManager.Variabile variabile = (CManager.Variabile)tabPage8.Controls[i].Tag;
										if (variabile.lMBAddr == 6038L && variabile.varTypeLogic == CVariabile.ECanTypeLog.FV)
										{
											text = tabPage8.Controls[i].Text;
											break;
										}
									}
									catch
									{
									}
								}
							}
						}
					}
					else if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
					{
						if (selector == 1)
						{
							text = valP1.Text;
						}
						else if (selector == 2)
						{
							text = valP2.Text;
						}
						else if (selector == 3)
						{
							text = valP3.Text;
						}
						else if (selector == 4)
						{
							text = valA1.Text;
						}
						else if (selector == 5)
						{
							text = valQ1.Text;
						}
						else if (selector == 6)
						{
							text = valQ2.Text;
						}
					}
					else if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT || gcCurrentUnit.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus)
					{
						if (selector == 1)
						{
							text = valP1.Text;
						}
						else if (selector == 2)
						{
							text = valP2.Text;
						}
						else if (selector == 3)
						{
							text = valP3.Text;
						}
						else if (selector == 6)
						{
							text = valA3.Text;
						}
						else if (selector == 7)
						{
							text = valPT.Text;
						}
						else if (selector == 8)
						{
							text = valQ1.Text;
						}
						else if (selector == 9)
						{
							text = valQ2.Text;
						}
					}
					else if (selector == 1)
					{
						text = valP1.Text;
					}
					else if (selector == 2)
					{
						text = valP2.Text;
					}
					else if (selector == 3)
					{
						text = valQ1.Text;
					}
					else if (selector == 4)
					{
						text = valQ2.Text;
					}
					// The unit suffix is chosen by the parameter id, not by the selector value.
					if (paramId == 1115)
					{
						text += gcCurrentUnit.getUmisPMonteParen();
					}
					else if (paramId == 1116)
					{
						text += gcCurrentUnit.getUmisPValleParen();
					}
					else if (paramId == 1117)
					{
						text += gcCurrentUnit.getUmisPortataParen();
					}
					control.Text = "Actual: " + text;
				}
			}
		}

		/// <summary>
		/// Maps a panel index from 0 to 7 to its container and returns null for any other index.
		/// For 0, the else-if chain that follows matches nothing, so the regulator panel is kept.
		/// </summary>
		private Panel getPanelFromIndex(int indexPan)
		{
			Panel result = null;
			if (indexPan == 0)
			{
				result = pnlRegolatorePressione;
			}
			if (indexPan == 1)
			{
				result = tabPage2;
			}
			else if (indexPan == 2)
			{
				result = tabPage3;
			}
			else if (indexPan == 3)
			{
				result = tabPage4;
			}
			else if (indexPan == 4)
			{
				result = tabSelfLearning;
			}
			else if (indexPan == 5)
			{
				result = tabRemHist;
			}
			else if (indexPan == 6)
			{
				result = tabConnect;
			}
			else if (indexPan == 7)
			{
				result = tabNSPRampa;
			}
			return result;
		}

		/// <summary>
		/// Parse callback for READPARGEN replies. It dispatches on the panel index; dummy is passed
		/// through only to keep the callback signature.
		/// </summary>
		private void parseRegGenRead(byte[] arraydati, int indexPan, int dummy)
		{
			Panel panelFromIndex = getPanelFromIndex(indexPan);
			if (panelFromIndex == null)
			{
				return;
			}
			// Panel 0 is handed over before the thread check because parseRegPressRead does its
			// own marshalling.
			if (indexPan == 0)
			{
				parseRegPressRead(arraydati);
				return;
			}
			if (panelFromIndex.InvokeRequired)
			{
				parseRegGenReadEVC func = parseRegGenRead;
				Invoke(func, arraydati, indexPan, dummy);
				return;
			}
			// Panel 3 rebuilds the list from 12-byte rows, each holding two floats and an integer.
			// The row count is PARAMstopRange[3]/3 with integer division, so a value of 30 gives
			// 10 rows from bytes 0 to 119. The first column numbers the rows from 1.
			if (indexPan == 3)
			{
				lvQdeltaP.Items.Clear();
				int row = 0;
				while (row < PARAMstopRange[indexPan] / 3)
				{
					int offset = row * 12;
					ListViewItem listViewItem = new ListViewItem();
					int number = row + 1;
					listViewItem.Text = number.ToString();
					listViewItem.SubItems.Add(CommandCFG.SingleFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]).ToString());
					offset += 4;
					listViewItem.SubItems.Add(CommandCFG.SingleFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]).ToString());
					offset += 4;
					number = CommandCFG.LongFrom4Bytes(arraydati[offset + 3], arraydati[offset + 2], arraydati[offset + 1], arraydati[offset]);
					listViewItem.SubItems.Add(number.ToString());
					lvQdeltaP.Items.Add(listViewItem);
					row++;
				}
				return;
			}
			// Panel 7 shows only SETPOINT parameters. Value, hour and minute are each read at a
			// byte offset of twice their register distance from PARAMstartMB[7].
			if (indexPan == 7)
			{
				int offset = 0;
				VisPar[] param = PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[indexPan], PARAMstopRange[indexPan]);
				for (int i = PARAMstartRange[indexPan]; i <= PARAMstopRange[indexPan]; i++)
				{
					if (param[i] != null && param[i].tipoDato == VisPar.TipoDato.SETPOINT && param[i].hasParamMB())
					{
						offset = (param[i].paramMBSP.SPVal.address - PARAMstartMB[indexPan]) * 2;
						string valueText = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.SPVal, offset, arraydati, VP_RT.MBSwap.XB, "");
						offset = (param[i].paramMBSP.Hour.address - PARAMstartMB[indexPan]) * 2;
						string hour = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.Hour, offset, arraydati, VP_RT.MBSwap.XB, "");
						offset = (param[i].paramMBSP.Minute.address - PARAMstartMB[indexPan]) * 2;
						string minute = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.Minute, offset, arraydati, VP_RT.MBSwap.XB, "");
						foreach (Control control in panelFromIndex.Controls)
						{
							if (control.Tag == null)
							{
								continue;
							}
							string tag = control.Tag.ToString();
							if (tag == "lblPres_" + i.ToString())
							{
								control.Text = valueText;
							}
							else if (tag == "lblHPres_" + i.ToString())
							{
								// A one-digit minute is zero-padded, so hour 7 and minute 5 show
								// as 7:05.
								if (minute.Length == 1)
								{
									minute = "0" + minute;
								}
								control.Text = hour + ":" + minute;
							}
						}
					}
				}
				// The second id range is decoded against the same PARAMstartMB[7] base, so its
				// registers must fall inside the same reply.
				param = PRITAZO.getParamVIS(ref gcCurrentUnit, 1602, 1621);
				for (int i = 1602; i <= 1621; i++)
				{
					if (param[i] != null && param[i].tipoDato == VisPar.TipoDato.SETPOINT && param[i].hasParamMB())
					{
						offset = (param[i].paramMBSP.SPVal.address - PARAMstartMB[indexPan]) * 2;
						string valueText = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.SPVal, offset, arraydati, VP_RT.MBSwap.XB, "");
						offset = (param[i].paramMBSP.Hour.address - PARAMstartMB[indexPan]) * 2;
						string hour = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.Hour, offset, arraydati, VP_RT.MBSwap.XB, "");
						offset = (param[i].paramMBSP.Minute.address - PARAMstartMB[indexPan]) * 2;
						string minute = VP_RT.fillString_arrayDati_VP(param[i].paramMBSP.Minute, offset, arraydati, VP_RT.MBSwap.XB, "");
						foreach (Control control2 in panelFromIndex.Controls)
						{
							if (control2.Tag == null)
							{
								continue;
							}
							string tag = control2.Tag.ToString();
							if (tag == "lblPres_" + i.ToString())
							{
								control2.Text = valueText;
							}
							else if (tag == "lblHPres_" + i.ToString())
							{
								if (minute.Length == 1)
								{
									minute = "0" + minute;
								}
								control2.Text = hour + ":" + minute;
							}
						}
					}
				}
				param = PRITAZO.getParamVIS(ref gcCurrentUnit, 1218, 1219);
				for (int i = 1218; i <= 1219; i++)
				{
					if (!param[i].hasParamMB())
					{
						continue;
					}
					// For ids 1218 and 1219 the offset is measured from the fixed register 17302
					// instead of PARAMstartMB[7].
					offset = (param[i].paramMB.address - 17302) * 2;
					string valueText = VP_RT.fillString_arrayDati_VP(param[i].paramMB, offset, arraydati, VP_RT.MBSwap.XB, "");
					foreach (Control control3 in panelFromIndex.Controls)
					{
						if (control3.Tag != null && control3.Tag.ToString() == "lblPres_" + i.ToString())
						{
							control3.Text = valueText;
						}
					}
				}
				return;
			}
			{
				// Every other panel decodes each mapped parameter at offset (address -
				// PARAMstartMB) * 2, so an address 10 registers past the start is read at byte 20.
				int offset = 0;
				VisPar[] param = PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[indexPan], PARAMstopRange[indexPan]);
				string[] texts = new string[PARAMstopRange[indexPan] + 1];
				for (int i = PARAMstartRange[indexPan]; i <= PARAMstopRange[indexPan]; i++)
				{
					if (param[i] != null && param[i].hasParamMB())
					{
						offset = (param[i].paramMB.address - PARAMstartMB[indexPan]) * 2;
						// An offset outside the block shows a message and leaves that id null, so
						// its label keeps its previous text.
						if (offset < 0)
						{
							MessageBox.Show("Not implemented: nOffB " + offset + " " + i + " " + PARAMstartMB[indexPan] + " " + param[i].paramMB.address);
						}
						else if (offset >= PARAMLenMBByte[indexPan])
						{
							MessageBox.Show("Not implemented: nOffB " + offset + " " + i + " " + PARAMLenMBByte[indexPan] + " " + param[i].paramMB.address);
						}
						else
						{
							texts[i] = VP_RT.fillString_arrayDati_VP(param[i].paramMB, offset, arraydati, VP_RT.MBSwap.XB, "");
						}
					}
				}
				foreach (Control control4 in panelFromIndex.Controls)
				{
					if (control4.Tag == null)
					{
						continue;
					}
					string tag = control4.Tag.ToString();
					// Only labels tagged lblPres_<id> are updated, and only when the id was
					// decoded.
					if (tag.IndexOf("lblPres_") == 0)
					{
						int paramId = (int)SimulateVal.Val(tag.Substring(8));
						if (texts[paramId] != null)
						{
							control4.Text = texts[paramId];
						}
					}
				}
			}
		}
	}
}
