/*
 * Creates or edits one device variable through a generated parameter panel. On load, show either
 * asks for a name and creates a new variable in device.arrVar or uses the vVar it was given, then
 * fills pnlctrl with VisPar.showParPanel from PRITAZO.getParamVIS. Most actions repeat one cycle: read
 * the panel with saveParPanel, apply it to vVar with setParamVIS, redraw the panel, then lay out
 * again. savethis also updates alarm action lists and logic blocks that refer to the old tag, and
 * FormClosing compares a clone against the panel to offer saving. The caller sets device, vVar and
 * the option flags before showing the form, then reads save, retPrev, retNext and
 * hasChangedED_Virtual.
 */
namespace Configuratore
{
	public class frmEditVar : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form loads: EditVar_Load reads device.arrVar, and almost every
		/// handler dereferences device.
		/// </summary>
		public CManager.Device device;

		/// <summary>
		/// The variable being edited. When it is null at load, show creates a new variable and
		/// stores it here, so every later handler expects it to be set.
		/// </summary>
		public CManager.Variabile vVar;

		/// <summary>
		/// Chooses how show creates a missing variable: true uses edtype with the first
		/// addnewVarVirtual overload, false uses vtype with the second. When true, btVirtual is
		/// also kept hidden.
		/// </summary>
		public bool bED;

		private const int btnH = 40;

		private const int btnW = 250;

		/// <summary>
		/// Reset to false on load and set to true only when the user accepts saving at close or
		/// leaves with the previous/next buttons; btOKSub applies changes without touching it.
		/// </summary>
		public bool save;

		public bool changetype;

		public bool preservTagNMb;

		public bool showPrevNext;

		/// <summary>
		/// retPrev and retNext are set as a pair by btPrev_Click and btNext_Click, so at most one
		/// of them is true after those buttons.
		/// </summary>
		public bool retPrev;

		public bool retNext;

		/// <summary>
		/// When true, btVirtual only raises hasChangedED_Virtual and closes, without converting
		/// vVar itself.
		/// </summary>
		public bool isMultiVar;

		public bool hasChangedED_Virtual;

		public System.Collections.Generic.List<int> listI;

		/// <summary>
		/// Passed to every getParamVIS call; parLostFocus writes 2 into the slot whose index is the
		/// control's Tag.
		/// </summary>
		public int[] eqDiffChange;

		public CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV;

		public CVariabile.ECanTypeLog vtype = CVariabile.ECanTypeLog.BV;

		public bool showLaddermap = true;

		public bool showPoint = true;

		public bool showED_Virtual = true;

		private System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();

		/// <summary>
		/// After RemoveSpecialCharacters, a non-blank value replaces the default name of a new
		/// variable.
		/// </summary>
		public string suggestedName = "";

		/// <summary>
		/// Set when show fails during load, so FormClosing skips closeFunc, which would otherwise
		/// clone a vVar that was never created.
		/// </summary>
		private bool cloesitFast;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel pnlctrl;
		private System.Windows.Forms.Button btOKSub;
		private System.Windows.Forms.Button btnEsci;
		private System.Windows.Forms.Button ladderMap;
		private System.Windows.Forms.Button btVirtual;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Button btPoints;

		public frmEditVar()
		{
			this.InitializeComponent();
		}

		private void EditVar_Load(object sender, System.EventArgs e)
		{
			this.save = false;
			// When arrVar is null, show is skipped and the panel stays empty. When show returns
			// false because the name prompt was cancelled, Close is posted with BeginInvoke, so it
			// runs after Load has returned.
			if (this.device.arrVar != null && !this.show())
			{
				this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Close));
				this.cloesitFast = true;
			}
			this.resize();
			this.ToolTip1.SetToolTip(this.btPoints, "Wizard " + Configuratore.Properties.Resources.Scalatura);
			this.ToolTip1.SetToolTip(this.ladderMap, Configuratore.Properties.Resources.Visualizzazione + " Ladder Map");
		}

		private bool show()
		{
			if (this.vVar == null)
			{
				string text = this.bED ? "ExtVar" : "VirtualVar";
				if (!string.IsNullOrWhiteSpace(CUtility.RemoveSpecialCharacters(this.suggestedName)))
				{
					text = CUtility.RemoveSpecialCharacters(this.suggestedName);
					// Caps the suggested name at 24 characters: a 30-character suggestion keeps
					// its first 24.
					text = text.Substring(0, System.Math.Min(24, text.Length));
				}
				// Asks again while the cleaned name is empty, for example when every character
				// typed is removed by RemoveSpecialCharacters. Cancelling at any point returns
				// false before any variable is created.
				do
				{
					if (InputBox.Show(Configuratore.Properties.Resources.Creazione_variabile, Configuratore.Properties.Resources.Inserire_il_nome_della_variabi, ref text, true, false) != System.Windows.Forms.DialogResult.OK)
					{
						return false;
					}
					text = CUtility.RemoveSpecialCharacters(text);
				}
				while (text.Length == 0);
				if (this.bED)
				{
					this.vVar = this.device.arrVar.addnewVarVirtual(this.edtype, text, this.device, false, 1024, false, null);
					this.Text = Configuratore.Properties.Resources.Creazione_nuova_variabile_Este;
				}
				else
				{
					this.vVar = this.device.arrVar.addnewVarVirtual(this.vtype, text, this.device, false, 1024, false, false, null);
					this.Text = Configuratore.Properties.Resources.Creazione_nuova_variabile_Virt;
				}
			}
			else
			{
				this.Text = Configuratore.Properties.Resources.Modifica_variabile;
			}
			// flag stays true only when the variable is not CNT and the cMap check returns 1. When
			// it is false, btVirtual and ladderMap are hidden, and the panel is built as if
			// preservTagNMb were set.
			bool flag = true;
			if (this.device != null && (this.vVar.varTypeLogic == CVariabile.ECanTypeLog.CNT || this.device.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(this.vVar.varTypeLogic, this.vVar.lMBAddr, this.device, this.vVar.psParam.ED.pnEdDatiStarbox, true) != 1))
			{
				flag = false;
			}
			this.btVirtual.Visible = (!this.bED && !this.vVar.isFisic() && this.showED_Virtual && flag);
			this.ladderMap.Visible = (this.showLaddermap && flag);
			this.btPoints.Visible = (this.vVar.varTypeLogic == CVariabile.ECanTypeLog.ED && this.showPoint);
			this.updateEtichetta();
			// The panel calls parChanged when a value is edited and parLostFocus when a control
			// loses focus. Both handlers are attached again each time the panel is redrawn.
			VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb || !flag, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
			return true;
		}

		/// <summary>
		/// Sets the btVirtual caption and tooltip to show the conversion it would do. An ED
		/// variable shows "ED-&gt;" followed by pnEdDatiStarbox; any other type shows its own type
		/// followed by "-&gt;ED". Nothing happens while the button is hidden.
		/// </summary>
		private void updateEtichetta()
		{
			if (this.btVirtual.Visible)
			{
				if (this.vVar.varTypeLogic == CVariabile.ECanTypeLog.ED)
				{
					this.btVirtual.Text = this.vVar.varTypeLogic.ToString() + "->" + this.vVar.psParam.ED.pnEdDatiStarbox.ToString();
					this.ToolTip1.SetToolTip(this.btVirtual, "Convert " + this.vVar.varTypeLogic.ToString() + " in " + this.vVar.psParam.ED.pnEdDatiStarbox.ToString());
					return;
				}
				this.btVirtual.Text = this.vVar.varTypeLogic.ToString() + "->ED";
				this.ToolTip1.SetToolTip(this.btVirtual, "Convert " + this.vVar.varTypeLogic.ToString() + " in ED");
			}
		}

		private void EditVar_ResizeEnd(object sender, System.EventArgs e)
		{
			this.resize();
		}

		/// <summary>
		/// Example: an 800×600 form with a 40-pixel-high OK button gives a 785×510 panel and a
		/// button row at top 520. ladderMap sits against the right edge, btVirtual and btPoints
		/// follow it leftward with 5-pixel gaps, and previous/next flank the centred OK button.
		/// </summary>
		private void resize()
		{
			this.pnlctrl.Top = 0;
			this.pnlctrl.Left = 0;
			this.pnlctrl.Width = base.Width - 15;
			this.pnlctrl.Height = base.Height - this.btOKSub.Height - 50;
			this.btOKSub.Top = this.pnlctrl.Height + 10;
			this.btnEsci.Top = this.pnlctrl.Height + 10;
			this.btOKSub.Left = this.pnlctrl.Width / 2 - this.btOKSub.Width / 2;
			this.btnEsci.Left = 25;
			this.ladderMap.Top = this.pnlctrl.Height + 10;
			this.ladderMap.Left = base.Width - 15 - this.ladderMap.Width;
			this.btVirtual.Top = this.pnlctrl.Height + 10;
			this.btVirtual.Left = this.ladderMap.Left - 5 - this.btVirtual.Width;
			this.btPoints.Top = this.pnlctrl.Height + 10;
			this.btPoints.Left = this.btVirtual.Left - 5 - this.btPoints.Width;
			// Previous/next appear only when the caller asked for them and a device is set.
			if (this.showPrevNext && this.device != null)
			{
				this.btPrev.Visible = true;
				this.btNext.Visible = true;
				this.btPrev.Text = "<";
				this.btNext.Text = ">";
				this.btPrev.Top = this.btOKSub.Top;
				this.btNext.Top = this.btOKSub.Top;
				this.btPrev.Left = this.btOKSub.Left - this.btPrev.Width - 5;
				this.btNext.Left = this.btOKSub.Left + this.btOKSub.Width + 5;
			}
			else
			{
				this.btPrev.Visible = false;
				this.btNext.Visible = false;
			}
			VisPar.resizeParPanel(this.pnlctrl, false, 1, 25, 250);
		}

		/// <summary>
		/// Applies the panel to vVar but keeps the dialog open.
		/// </summary>
		private void btOKSub_Click(object sender, System.EventArgs e)
		{
			this.savethis();
		}

		private void savethis()
		{
			// The old tag is captured before applying the panel, because the edit may rename the
			// variable; the alarm and block updates below look references up by this old tag.
			string sTag = this.vVar.sTag;
			PRITAZO.setParamVIS(ref this.vVar, VisPar.saveParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
			VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
			this.updateEtichetta();
			// In each alarm action, an entry with the old tag in varAll or varRit is removed. It
			// is added back as the updated vVar only if bAllarme is still set, so clearing the
			// alarm flag drops the variable from those lists. Both lists are sorted even when
			// nothing changed.
			if (this.device.azioniAlm != null)
			{
				foreach (CManager.Azioni_Allarme current in this.device.azioniAlm)
				{
					bool flag = false;
					foreach (CManager.Variabile current2 in current.varAll)
					{
						if (current2.sTag == sTag)
						{
							flag = true;
							break;
						}
					}
					if (flag)
					{
						current.varAll.Remove(sTag);
						if (this.vVar.bAllarme)
						{
							current.varAll.Add(this.vVar);
						}
					}
					current.varAll.Sort();
					flag = false;
					foreach (CManager.Variabile current3 in current.varRit)
					{
						if (current3.sTag == sTag)
						{
							flag = true;
							break;
						}
					}
					if (flag)
					{
						current.varRit.Remove(sTag);
						if (this.vVar.bAllarme)
						{
							current.varRit.Add(this.vVar);
						}
					}
					current.varRit.Sort();
				}
				// Runs once, after every alarm action has been updated.
				this.device.checkVarAzAlmandtomask();
			}
			if (this.device.blocks != null)
			{
				foreach (CBlocks.cBlock current4 in this.device.blocks)
				{
					// Replaces references to the old tag in every logic block with the current
					// tag; this also runs when the tag is unchanged.
					CUtility.UpdateBlocksVar(current4, sTag, this.vVar.sTag);
				}
			}
		}

		/// <summary>
		/// Asks for confirmation whenever a panel value changes. OK applies the whole panel to vVar
		/// and redraws it; Cancel reverts only the sending control with undoEditSingleParPanel.
		/// Either way the layout and the btVirtual caption are refreshed, because the applied
		/// values can change which fields and which conversion apply.
		/// </summary>
		private void parChanged(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Cambiando_questo_valore_la_var, Configuratore.Properties.Resources.Salvataggio, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
			{
				PRITAZO.setParamVIS(ref this.vVar, VisPar.saveParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
				VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
			}
			else
			{
				VisPar.undoEditSingleParPanel((System.Windows.Forms.Control)sender, PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl);
			}
			this.resize();
			this.updateEtichetta();
		}

		/// <summary>
		/// BackColor is reset before the index lookup, so a control whose Tag is not a valid int
		/// index still turns white; the exception from the lookup is discarded.
		/// </summary>
		private void parLostFocus(object sender, System.EventArgs e)
		{
			try
			{
				((System.Windows.Forms.Control)sender).BackColor = System.Drawing.Color.White;
				this.eqDiffChange[(int)((System.Windows.Forms.Control)sender).Tag] = 2;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies the panel to a clone and compares the JSON serializations of the clone and vVar.
		/// Only a difference leads to the Yes/No prompt. Yes runs savethis and sets save; No leaves
		/// vVar as it is, though values already applied by the other handlers remain on it.
		/// </summary>
		private void closeFunc()
		{
			CManager.Variabile variabile = this.vVar.clone(this.device);
			PRITAZO.setParamVIS(ref variabile, VisPar.saveParPanel(PRITAZO.getParamVIS(ref variabile, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
			if (!CUtility.serializeComparerJSon(variabile, this.vVar) && System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Salvare_le_modifiche, Configuratore.Properties.Resources.Modifica_effettuata, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				this.savethis();
				this.save = true;
			}
		}

		private void btnEsci_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Current edits are applied first, because frmVars works from clones of arrVar and vVar
		/// taken right after.
		/// </summary>
		private void ladderMap_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Le_modifiche_attuali_verrano_s, Configuratore.Properties.Resources.Salvataggio, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			PRITAZO.setParamVIS(ref this.vVar, VisPar.saveParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
			VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
			this.resize();
			frmVars frmVars = new frmVars();
			frmVars.arrVar = this.device.arrVar.clone();
			// Keeps only the variables in the same area as vVar, so the picker lists addresses of
			// that area only.
			frmVars.arrVar.RemoveAll((CManager.Variabile p) => p.areaOrig() != this.vVar.areaOrig());
			frmVars.sourceVar = this.vVar.clone(this.device);
			frmVars.ladder = true;
			CUtilityDesktop.ParserLadderFile_forIO_NotMapped(this.device, out frmVars.HRUsedInLadder, out frmVars.COUsedInLadder);
			frmVars.multi = false;
			frmVars.ShowDialog();
			// Acts only when an address was picked and it differs from the current one. Example:
			// picking 100 in the HR area gives 98, and 99 in any other area; that value is the
			// start passed to GetNext_Unused_MBAddr, and the result is written to lMBAddr only
			// after a Yes.
			if (frmVars.retMb.Count > 0 && frmVars.retMb[0] != this.vVar.lMBAddr)
			{
				if (this.vVar.areaOrig() == CMappatore.AREA.HR)
				{
					frmVars.retMb[0] -= 2;
				}
				else
				{
					frmVars.retMb[0]--;
				}
				frmVars.retMb[0] = this.device.arrVar.GetNext_Unused_MBAddr(this.vVar.areaOrig(), frmVars.retMb[0], this.device);
				if (System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Impostare_il_valore + frmVars.retMb[0].ToString() + Configuratore.Properties.Resources._per_l_indirizzo_modbus, Configuratore.Properties.Resources.Indirizzo_ModBus0, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					this.vVar.lMBAddr = frmVars.retMb[0];
					VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
					this.resize();
				}
			}
			frmVars.Dispose();
		}

		private void btVirtual_Click(object sender, System.EventArgs e)
		{
			if (this.vVar != null)
			{
				if (this.isMultiVar)
				{
					this.hasChangedED_Virtual = true;
					this.Close();
					return;
				}
				bool flag = false;
				if (this.vVar.varTypeLogic == CVariabile.ECanTypeLog.ED)
				{
					// An ED variable that checkVarisEDused reports as used in pcolRetiExt cannot
					// be converted; the user is shown a message instead.
					flag = (PRITAZO.checkVarisEDused(this.vVar.sTag, this.device.pcolRetiExt, true) > 0);
				}
				if (!flag)
				{
					if (System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Le_modifiche_attuali_verrano_s, Configuratore.Properties.Resources.Salvataggio, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
					{
						return;
					}
					PRITAZO.setParamVIS(ref this.vVar, VisPar.saveParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
					// After the conversion, show runs again to rebuild the title, button
					// visibility, caption and panel for the new type. Because vVar is now set,
					// show does not ask for a name.
					this.vVar.ED_Virtual_Transform();
					this.show();
					return;
				}
				System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Impossibile_continuare + this.vVar.sTag + " - " + this.vVar.sDescrizione + " " + Configuratore.Properties.Resources.è_utilizzata_da_più_processi + " (" + Configuratore.Properties.Resources.Layer_comunicazione + ")", Configuratore.Properties.Resources.Eliminazione_variabile, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Saves before closing; closeFunc still runs during the close, through FormClosing.
		/// </summary>
		private void btPrev_Click(object sender, System.EventArgs e)
		{
			this.savethis();
			this.retPrev = true;
			this.retNext = false;
			this.save = true;
			this.Close();
		}

		private void btNext_Click(object sender, System.EventArgs e)
		{
			this.savethis();
			this.retNext = true;
			this.retPrev = false;
			this.save = true;
			this.Close();
		}

		/// <summary>
		/// Shown only for ED variables. Current edits are applied before frmPunti opens, so its
		/// results land on an up-to-date vVar.
		/// </summary>
		private void btPoints_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Le_modifiche_attuali_verrano_s, Configuratore.Properties.Resources.Salvataggio, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			PRITAZO.setParamVIS(ref this.vVar, VisPar.saveParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, false), this.device, this.changetype, true);
			VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
			this.resize();
			frmPunti frmPunti = new frmPunti();
			frmPunti.ShowDialog();
			// The scale and base are copied only when frmPunti.set is 0. Any exception while
			// writing them or redrawing is discarded.
			if (frmPunti.set == 0)
			{
				try
				{
					this.vVar.psParam.ED.pfEdFScala = frmPunti.outFirstValue;
					this.vVar.psParam.ED.pfEdFBase = frmPunti.outSecondValue;
					VisPar.showParPanel(PRITAZO.getParamVIS(ref this.vVar, this.device, this.changetype, this.preservTagNMb, this.listI, this.eqDiffChange), this.pnlctrl, this.device, new System.EventHandler(this.parChanged), false, 1, 25, 250, false, true, new System.EventHandler(this.parLostFocus), null);
					this.resize();
				}
				catch
				{
				}
			}
			frmPunti.Dispose();
		}

		/// <summary>
		/// closeFunc runs on every way of closing: the exit button, the window's close box,
		/// previous/next, and the multi-variable conversion. The only exception is the immediate
		/// close after a cancelled creation.
		/// </summary>
		private void frmEditVar_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!this.cloesitFast)
			{
				this.closeFunc();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// SizeChanged is wired to EditVar_ResizeEnd, so resize runs on every size change,
		/// including while the user drags the window edge.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmEditVar));
			this.pnlctrl = new System.Windows.Forms.Panel();
			this.btOKSub = new System.Windows.Forms.Button();
			this.btnEsci = new System.Windows.Forms.Button();
			this.ladderMap = new System.Windows.Forms.Button();
			this.btVirtual = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.btPoints = new System.Windows.Forms.Button();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.pnlctrl, "pnlctrl");
			this.pnlctrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlctrl.Name = "pnlctrl";
			componentResourceManager.ApplyResources(this.btOKSub, "btOKSub");
			this.btOKSub.Image = Configuratore.Properties.Resources.V;
			this.btOKSub.Name = "btOKSub";
			this.btOKSub.UseVisualStyleBackColor = true;
			this.btOKSub.Click += new System.EventHandler(this.btOKSub_Click);
			componentResourceManager.ApplyResources(this.btnEsci, "btnEsci");
			this.btnEsci.Image = Configuratore.Properties.Resources.back;
			this.btnEsci.Name = "btnEsci";
			this.btnEsci.UseVisualStyleBackColor = true;
			this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
			this.ladderMap.Image = Configuratore.Properties.Resources.ld;
			componentResourceManager.ApplyResources(this.ladderMap, "ladderMap");
			this.ladderMap.Name = "ladderMap";
			this.ladderMap.UseVisualStyleBackColor = true;
			this.ladderMap.Click += new System.EventHandler(this.ladderMap_Click);
			componentResourceManager.ApplyResources(this.btVirtual, "btVirtual");
			this.btVirtual.Name = "btVirtual";
			this.btVirtual.UseVisualStyleBackColor = true;
			this.btVirtual.Click += new System.EventHandler(this.btVirtual_Click);
			componentResourceManager.ApplyResources(this.btNext, "btNext");
			this.btNext.Name = "btNext";
			this.btNext.UseVisualStyleBackColor = true;
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			componentResourceManager.ApplyResources(this.btPrev, "btPrev");
			this.btPrev.Name = "btPrev";
			this.btPrev.UseVisualStyleBackColor = true;
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
			this.btPoints.Image = Configuratore.Properties.Resources.wizard;
			componentResourceManager.ApplyResources(this.btPoints, "btPoints");
			this.btPoints.Name = "btPoints";
			this.btPoints.UseVisualStyleBackColor = true;
			this.btPoints.Click += new System.EventHandler(this.btPoints_Click);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			componentResourceManager.ApplyResources(this, "$this");
			base.Controls.Add(this.btPoints);
			base.Controls.Add(this.btPrev);
			base.Controls.Add(this.btNext);
			base.Controls.Add(this.btVirtual);
			base.Controls.Add(this.ladderMap);
			base.Controls.Add(this.btnEsci);
			base.Controls.Add(this.pnlctrl);
			base.Controls.Add(this.btOKSub);
			base.Name = "frmEditVar";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditVar_FormClosing);
			base.Load += new System.EventHandler(this.EditVar_Load);
			base.SizeChanged += new System.EventHandler(this.EditVar_ResizeEnd);
			base.ResumeLayout(false);
		}
	}
}
