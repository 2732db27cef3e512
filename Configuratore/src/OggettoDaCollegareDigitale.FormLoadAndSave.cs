/*
 * Dialog that creates or edits the digital variable on one terminal of a device: a DI or DO state,
 * or a CNT pulse counter. Before showing it, the caller sets Device, nMorsetto and tlogic, plus
 * the link or import fields when needed. On load the dialog looks for an existing variable on the
 * terminal or builds a new one, asking whether a new input should be a counter, and then fills the
 * controls. Saving writes the controls back through salva, adds a new variable to Device.arrVar,
 * and may open a second instance of this dialog to create the direction input of a bidirectional
 * counter.
 */
using static Configuratore.CManager;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Configuratore
{
	public partial class OggettoDaCollegareDigitale : Form
	{
		/// <summary>
		/// Optionally normalises the flow unit, checks the bidirectional pairing, saves into
		/// clsVar, registers a new variable and, if needed, chains the dialog that creates the
		/// direction input.
		/// </summary>
		private void btnSalva_Click(object sender, EventArgs e)
		{
			// Only for counters with a flow option other than the first: a rate suffix is stripped
			// from the unit, e.g. "m3/h" gives "m3", "l/sec" gives "l". Units with no such suffix
			// leave sNew empty and nothing is asked.
			if (tlogic == CVariabile.ECanTypeLog.CNT && cmbPortataImpulsiva.SelectedIndex >0)
			{
				string str = ((CVariabile.ComboboxItem)cmbUnitaMisura.SelectedItem).Text.Trim();
				string sNew = "";
				if(str.EndsWith("/sec"))
					sNew = str.Remove(str.Length - 4);
				else if (str.EndsWith("/s"))
					sNew = str.Remove(str.Length - 2);
				else if (str.EndsWith("/h"))
					sNew = str.Remove(str.Length - 2);
				else if (str.EndsWith("/ora"))
					sNew = str.Remove(str.Length - 4);
				// An empty unit only shows a warning; the save still continues below.
				if (str.Trim().Length == 0)
					MessageBox.Show("Unità di misura vuota.", "Umis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				else if (sNew.Length >0 && MessageBox.Show("Normalizzare unità di misura?\r\n" + str + "  -->  " + sNew, "Umis", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// The stripped unit is inserted into the database only if the cached list
					// lacks it, and the combo and list are then rebuilt so the new entry can be
					// selected.
					if (!ListUnitaMisura.Exists((CManager.Unita_Misura p) => p.sDescrizione == sNew))
					{
						CManager.InsertUnitaMisura(ref Program.m_clsDBManager, sNew);
						cmbUnitaMisura.Items.Clear();
						CUtility.popolaUnitaMisura(ref Program.m_clsDBManager, ref cmbUnitaMisura, ref ListUnitaMisura);						
					}
					// Every match is tested, so if several items have the same text the last one
					// stays selected.
					for (int i = 0; i < cmbUnitaMisura.Items.Count; i++)
					{
						if (((CVariabile.ComboboxItem)cmbUnitaMisura.Items[i]).Text == sNew)
							cmbUnitaMisura.SelectedIndex = i;
					}
				}
			}
				
			Variabile clsVariabilebidi;
			clsVariabilebidi = null;
			if (chbBidirezionale.Checked)
			{
				// The paired terminal is the combo index plus one; pairing a counter with its own
				// terminal is refused and nothing is saved.
				if (clsVar.getMorsetto() == cmbMorsetto.SelectedIndex + 1)
				{
					MessageBox.Show(Configuratore.Properties.Resources.Hai_impostato_come_segnale_ban0, Configuratore.Properties.Resources.Attenzione);
					return;
				}				
				clsVariabilebidi = Device.arrVar.Find((CManager.Variabile p) => p.getMorsetto() == cmbMorsetto.SelectedIndex + 1 && (p.varTypeLogic == CVariabile.ECanTypeLog.DI || p.varTypeLogic == CVariabile.ECanTypeLog.CNT));
				// Confirmation is asked only when the other terminal already holds a DI or CNT
				// variable that is not yet this counter's bandierina; answering No aborts the
				// save.
				if (clsVariabilebidi != null && clsVar.psParam.CNT.bandierina != cmbMorsetto.SelectedIndex + 1 && MessageBox.Show(Configuratore.Properties.Resources.Hai_impostato_come_segnale_ban + ((clsVariabilebidi.sDescrizione == string.Empty) ? clsVariabilebidi.sTag : clsVariabilebidi.sDescrizione) + Configuratore.Properties.Resources._Continuare0, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}
			// salva runs before the list insert, so the variable is complete when the block check
			// below reads Device.arrVar.
			try
			{
				salva(clsVar);
				if (bNuovaVariabile)
				{
					Device.arrVar.Add(clsVar);
					// After the insert, a notice is shown if any block of tipo 1, 2 or 3 reports
					// read/write sub-variables for the new list; it does not stop the save.
					if (Device.blocks.Exists((CBlocks.cBlock p) => (p.tipo == 1 || p.tipo == 2 || p.tipo == 3) && p.hasSubVarsReadWrite(Device.arrVar, true, false)))
					{
						MessageBox.Show(Configuratore.Properties.Resources.La_configurazione_attuale_cont, Configuratore.Properties.Resources.Raggruppamenti, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// If no variable exists on the paired terminal, a nested modal instance of this
				// dialog is opened to create a DI there, flagged as linked and as a direction
				// state.
				if (chbBidirezionale.Checked && clsVariabilebidi == null)
				{
					OggettoDaCollegareDigitale oggettoDaCollegareDigitale = new OggettoDaCollegareDigitale();
					oggettoDaCollegareDigitale.nMorsetto = cmbMorsetto.SelectedIndex + 1;
					oggettoDaCollegareDigitale.Device = Device;
					oggettoDaCollegareDigitale.tlogic = CVariabile.ECanTypeLog.DI;
					oggettoDaCollegareDigitale.bAltroDigitaleStato = true;
					oggettoDaCollegareDigitale.bMorsettoCollegato = true;
					oggettoDaCollegareDigitale.ShowDialog();
					bool escoDirezione = oggettoDaCollegareDigitale.EscoDirezione;
					oggettoDaCollegareDigitale.Dispose();
					// The parent dialog stays open and bIsOk remains false when the nested dialog
					// sets EscoDirezione.
					if (escoDirezione)
					{
						return;
					}
				}
				bIsOk = true;
				bNuovaVariabile = false;
				Close();
			}
			catch (Exception ex)
			{
				// On any exception the error is logged and the dialog stays open with bIsOk
				// unchanged.
				Logger.Log(MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Fills every duration combo with the choices for the device's hardware version and every
		/// frequency combo with the set picked by the two flags, which differ from combo to combo;
		/// every alarm-level combo is reset to its first entry.
		/// </summary>
		private void listCombo()
		{
			CVariabile.listComboDurata(ref cmbDeltaDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbDeltaCorrettoDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbDeltaNonPesatoDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotIstDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotNonPesatoDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotDPDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotDPDurataCorretta, Device.hwv);
			CVariabile.listComboDurata(ref cmbMedDerivIstDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbMedDerivMinDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbMedDerivMedDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbMedDerivMaxDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotNegIstDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotNegMinDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotNegMaxDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotNegMedDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotPosIstDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotPosMinDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotPosMaxDurata, Device.hwv);
			CVariabile.listComboDurata(ref cmbTotPosMedDurata, Device.hwv);
			CVariabile.listComboFrequenza(ref cmbDeltaFreqStor, true, true);
			CVariabile.listComboFrequenza(ref cmbDeltaCorrettoFreqStor, true, true);
			CVariabile.listComboFrequenza(ref cmbDeltaNonPesatoFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotIstFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotNonPesatoFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotDPFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotDPFreqStorCorretta, true, false);
			CVariabile.listComboFrequenza(ref cmbMedDerivIstFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbMedDerivMinFreqStor, false, true);
			CVariabile.listComboFrequenza(ref cmbMedDerivMedFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbMedDerivMaxFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotNegIstFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotNegMinFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotNegMedFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotNegMaxFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotPosIstFreqStor, true, false);
			CVariabile.listComboFrequenza(ref cmbTotPosMinFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotPosMedFreqStor, false, false);
			CVariabile.listComboFrequenza(ref cmbTotPosMaxFreqStor, false, false);
			cmbAlarmLevel.SelectedIndex = 0;
			cmbAlarmLevel0.SelectedIndex = 0;
			cmbAlarmLevel1.SelectedIndex = 0;
			cmbAlarmLevel2.SelectedIndex = 0;
			cmbAlarmLevel3.SelectedIndex = 0;
			
		}
		/// <summary>
		/// Disables the form's top-level controls, which in Windows Forms also disables their
		/// children, then starts the timer that enables them again after 250 ms.
		/// </summary>
		private void BloccaControlli() {
			foreach (Control ctrl in Controls)
			{
				ctrl.Enabled = false;
			}
			TimerClickEnable.Interval = 250;
			TimerClickEnable.Tick += new System.EventHandler(TimerClickEnable_Tick);
			TimerClickEnable.Start();
		}
		private void TimerClickEnable_Tick(object sender, System.EventArgs e)
		{
			// Stopping first makes the re-enable happen once per start.
			TimerClickEnable.Stop();
			foreach (Control ctrl in Controls)
			{
				ctrl.Enabled = true;
			}
		}
		/// <summary>
		/// The AI that Load adds for an SB3 terminal above 8; the closing handler removes it when
		/// nothing is saved. It stays null when no AI was added.
		/// </summary>
		private Variabile varai;
		/// <summary>
		/// Order matters: the combos and unit list must be filled before the variable's values are
		/// loaded into them, and tlogic is settled before a new variable is built from it.
		/// </summary>
		private void OggettoDaCollegare_Load(object sender, EventArgs e)
		{
			BloccaControlli();
			listCombo();
			// The state panels are placed where the counter panel is, with pnlStati 10 pixels
			// below panelStatoAllarme.
			panelStatoAllarme.Left = panelContatore.Left;
			panelStatoAllarme.Top = panelContatore.Top;
			pnlStati.Left = panelStatoAllarme.Left;
			pnlStati.Top = panelStatoAllarme.Top + panelStatoAllarme.Height + 10;
			CUtility.popolaUnitaMisura(ref Program.m_clsDBManager, ref cmbUnitaMisura, ref ListUnitaMisura);			
			if (cmbUnitaMisura.Items.Count > 0)
				cmbUnitaMisura.SelectedIndex = 0;
			lblMorsetto.Text = nMorsetto.ToString();
			this.cmbPrescaler.Items.Clear();
			// Each prescaler item pairs a displayed frequency with a value string: 25 Hz gives
			// "1", 50 Hz "2", 100 Hz "4" and 200 Hz "8"; 25 Hz is preselected.
			this.cmbPrescaler.Items.Add(new ListItem("25 Hz", "1"));
			this.cmbPrescaler.SelectedIndex = 0;
			this.cmbPrescaler.Items.Add(new ListItem("50 Hz", "2"));
			this.cmbPrescaler.Items.Add(new ListItem("100 Hz", "4"));
			this.cmbPrescaler.Items.Add(new ListItem("200 Hz", "8"));
			if (tlogic != CVariabile.ECanTypeLog.DO)
			{
				clsVar = Device.GetSingleVariable(nMorsetto, CVariabile.ECanTypeLog.CNT);
				if (clsVar == null)
				{
					tlogic = CVariabile.ECanTypeLog.DI;
					clsVar = Device.GetSingleVariable(nMorsetto, tlogic);
				}
				else
				{
					tlogic = CVariabile.ECanTypeLog.CNT;
				}
			}
			else
			{
				clsVar = Device.GetSingleVariable(nMorsetto, tlogic);
			}
			if (clsVar == null)
			{
				bNuovaVariabile = true;
			}
			else
			{
				bNuovaVariabile = false;
				if (tlogic == CVariabile.ECanTypeLog.CNT)
				{
					ContatoreCheck();
				}
			}
			// On the device's volume-counting terminal the pulse weight cannot be edited.
			if (tlogic == CVariabile.ECanTypeLog.CNT && nMorsetto == Device.morsettoCNTConteggioVolume)
			{
				txtPesoImpulso.Enabled = false;
			}
			if (bNuovaVariabile)
			{
				if (tlogic != CVariabile.ECanTypeLog.DO)
				{
					if (!bMorsettoCollegato)
					{
						if (Device.isTLOG())
						{							
							// On TLOG devices, terminal 2 or 4 cannot be used when the counter on
							// terminal 1 or 3 has a bandierina set; e.g. nMorsetto 4 checks the
							// counter on terminal 3.
							if ((nMorsetto == 2 || nMorsetto == 4) && Device.GetSingleVariable(nMorsetto - 1, CVariabile.ECanTypeLog.CNT) is Variabile variabile && variabile.psParam.CNT.bandierina > 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Impossibile_utilizzare_questo_ + (nMorsetto-1) + Configuratore.Properties.Resources.è_presente_un_contatore_bidire, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK);
								Close();
								return;
							}
						}

						// AI sb3
						else if(Device.hwv == DeviceMainInfo.HWV.SB3 && nMorsetto> 8)
						{							
							// On SB3, terminal n above 8 shares its input with AI n-8; e.g.
							// terminal 10 is refused if AI02 exists, otherwise an AI is created
							// with zero-based index 1, a 0–10 V type and a 0–100 % scale.
							if( Device.GetSingleVariable(nMorsetto-8, CVariabile.ECanTypeLog.AI) != null)
							{
								MessageBox.Show( "AI" + (nMorsetto - 8).ToString("00")+ Configuratore.Properties.Resources._già_esistente_eliminarlo_manu, Configuratore.Properties.Resources.Impossibile_continuare, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Close();
								return;
							}							
							else
							{
								varai = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "DI" + nMorsetto.ToString("00") + "_ON_AI" + (nMorsetto - 8).ToString("00") + "_", false, nMorsetto - 8 - 1, false);
								varai.psParam.ANL.dFondoScala_max = 100;
								varai.psParam.ANL.dFondoScala_min = 0;
								varai.sUmis = "%";
								varai.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_0_10_V;
								varai.setPuntiStandard(Device.nTipoDevice, true);
							}

						}
						// No is the default, so a terminal that cannot be a counter becomes a DI
						// without a prompt; Cancel, or closing the prompt, closes the dialog.
						DialogResult dialogResult = DialogResult.No;
						if (CMappatore.isCounter(Device.nTipoDevice, nMorsetto, Device.expBitMask))
						{
							dialogResult = MessageBox.Show(Configuratore.Properties.Resources.Vuoi_inserire_un_Contatore, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNoCancel);
						}
						if (DialogResult.Yes == dialogResult)
						{
							tlogic = CVariabile.ECanTypeLog.CNT;
							ContatoreCheck();
						}
						else if (DialogResult.No == dialogResult)
						{
							tlogic = CVariabile.ECanTypeLog.DI;
							ContatoreCheck();
						}
						else
						{
							Close();
							return;
						}
					}
					else
					{
						ContatoreCheck();
					}
				}
				// The new variable is built only after tlogic is final, with its Modbus address
				// derived from the terminal.
				clsVar = new Variabile();
				clsVar.varTypeLogic = tlogic;
				clsVar.setMBAddrfromMorsetto(nMorsetto);
				lblDeadBand.Visible = false;
				txtDeadBand.Visible = false;
				lblDeadBandADOT.Visible = false;
				txtDeadBandADOT.Visible = false;
				if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT)
				{
					// A new counter defaults to the "m3" unit when the list has it, otherwise to
					// the first unit.
					if (cmbUnitaMisura.Items.Count > 0)
					{
						for (int j = 0; j < cmbUnitaMisura.Items.Count; j++)
						{
							if (((CVariabile.ComboboxItem)cmbUnitaMisura.Items[j]).Text == "m3")
							{
								cmbUnitaMisura.SelectedIndex = j;
							}
						}
					}
					txtDescrizione.Text = "CNT " + nMorsetto;
					txtTagVariabile.Text = "CNT_" + nMorsetto;
					// A new counter gets four derived variables, all of type FV.
					clsVar.psParam.CNT.derived = new Variabile[4];
					for (int i = 0; i < 4; i++)
					{
						clsVar.psParam.CNT.derived[i] = new Variabile();
						clsVar.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
					}
					cmbPortataImpulsiva.SelectedIndex = 0;
					txtPesoImpulso.Text = "1";
					txtkflow.Text = "0";
					cmbMorsetto.Enabled = false;
					// No terminal matches 0, so the first entry is selected; the combo stays
					// disabled until bidirectional mode is enabled.
					reloadcmbMorsetto(0);
					// The dead band field is shown only on AQL-like devices where either FTP
					// address array exists and its first element equals 1.
					if (Device.isAqlLike() && Device.aquaComm !=null && (Device.aquaComm.sAddrFTP1 != null && Device.aquaComm.sAddrFTP1.Length > 0 && Device.aquaComm.sAddrFTP1[0] == 1 || Device.aquaComm.sAddrFTP2 != null && Device.aquaComm.sAddrFTP2.Length > 0 && Device.aquaComm.sAddrFTP2[0] == 1))
					{
						lblDeadBand.Visible = true;
						txtDeadBand.Visible = true;
					}
				}
				else
				{
					if (bAltroDigitaleStato)
					{
						btNext.Visible = false;
						btPrev.Visible = false;
						chbBidirezionale.Visible = false;
						cmbMorsetto.Visible = false;
						txtDescrizione.Text = Configuratore.Properties.Resources.Direzione_morsetto;

					}
					else
						txtDescrizione.Text = Configuratore.Properties.Resources.Stato_morsetto + nMorsetto;
					// A new DO or DI gets a default tag; a DI also gets activation and return
					// delays of 15.
					if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.DO)
					{
						txtTagVariabile.Text = "DO_" + nMorsetto;
					}
					else
					{
						txtTagVariabile.Text = "DI_" + nMorsetto;
						txtStatoRitardoAttivazione.Text = "15";
						txtStatoRitardoRientro.Text = "15";
					}
					if (cmbUnitaMisura.Items.Count > 0)
					{
						for (int i = 0; i < cmbUnitaMisura.Items.Count; i++)
						{
							// State variables default to the unit whose text is a single space,
							// matching clsVar.sUmis below.
							if (((CVariabile.ComboboxItem)cmbUnitaMisura.Items[i]).Text == " ")
							{
								cmbUnitaMisura.SelectedIndex = i;
							}
						}
					}
					clsVar.sUmis = " ";
					clsVar.sDescStato0 = "0";
					clsVar.sDescStato0Bis = "0";
					clsVar.sDescStato1 = "1";
					clsVar.sDescStato1Bis = "1";
					txtStato0.Text = "0";
					txtStato1.Text = "1";
					txtStato0Bis.Text = "0";
					txtStato1Bis.Text = "1";
				}

				if (!string.IsNullOrEmpty(stagimport))
				{
					clsVar.sTag = stagimport;
					txtTagVariabile.Text = stagimport;
					this.btPrev.Visible = false;
					this.btNext.Visible = true;
				}
				if(!string.IsNullOrEmpty(sdescimport))
				{
					clsVar.sDescrizione = sdescimport;				
					txtDescrizione.Text = sdescimport;
				}
				if (bMorsettoCollegato)
				{
					// The label shows the tag of the counter that Device.arrVar.retcntFather
					// returns for the new variable's address.
					lblLinkMorsetto.Text = Configuratore.Properties.Resources.Link_Morsetto + Device.arrVar.retcntFather(clsVar.lMBAddr).sTag;
					lblLinkMorsetto.Visible = true;
					cmbStrumento.Enabled = false;
					btWzDel.Enabled = false;
					btWzSave.Enabled = false;
					btnDelete.Enabled = false;
				}
				cmbFiltroAntiRimbalzo.SelectedIndex = 0;
				// A new variable loads with null, an existing one with clsVar.
				loadVar(null);
			}
			else
			{
				loadVar(clsVar);
			}
			popoloWzdSensore();
		}

		/// <summary>
		/// Rebuilds the terminal combo with one item per DI terminal of the device; item i has the
		/// value i+1, so SelectedIndex + 1 is the terminal number. The item matching
		/// currentMorsetto is selected, otherwise the first.
		/// </summary>
		private void reloadcmbMorsetto(int currentMorsetto=1)
		{
			cmbMorsetto.Items.Clear();
			// The expansion mask is passed to the terminal count only for TL_GATEWAY devices; all
			// others pass 0.
			for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.DI, (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.TL_GATEWAY) ? Device.expBitMask : 0); i++)
			{
				Variabile variabile = Device.arrVar.Find((CManager.Variabile p) => (p.varTypeLogic == CVariabile.ECanTypeLog.DI || p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && p.getMorsetto() == i + 1);
				if (variabile != null)
				{
					// A terminal that already holds a DI or CNT variable is labelled with its
					// type, number and description, or with its tag when the description is empty.
					cmbMorsetto.Items.Add(new ListItem(variabile.varTypeLogic.ToString() + " " + (i + 1) + " - " + ((variabile.sDescrizione == string.Empty) ? variabile.sTag : variabile.sDescrizione), (i + 1).ToString()));
				}
				else
				{
					cmbMorsetto.Items.Add(new ListItem("DI " + (i + 1), (i + 1).ToString()));
				}
				if (i + 1 == currentMorsetto)
				{
					cmbMorsetto.SelectedIndex = cmbMorsetto.Items.Count - 1;
				}
			}
			if (cmbMorsetto.SelectedIndex < 0)
			{
				cmbMorsetto.SelectedIndex = 0;
			}
		}
	}
}
