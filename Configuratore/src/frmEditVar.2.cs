/*
 * Edits one device variable, first creating it when no variable is supplied. Callers set device
 * (and optionally vVar, bED and the type fields) before showing the form, then read save after it
 * closes. On load, a missing variable is added to the device's variable array, and its parameters
 * are laid out in pnlctrl. Confirming or changing a parameter writes the panel values back into
 * vVar and rebuilds the panel from the stored values.
 */
using System;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
  public partial class frmEditVar : Form
  {
    private const int btnH = 40;
    private const int btnW = 250;

    public CManager.Device device;
    public CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV;
    public CManager.Variabile vVar;
    public CVariabile.ECanTypeLog vtype = CVariabile.ECanTypeLog.BV;
    public bool bED;
    /// <summary>
    /// Reset on every load and set true only when the user accepts closing after OK.
    /// </summary>
    public bool save;
    public bool changetype;
    public bool preservTagNMb;
    public System.Collections.Generic.List<int> listI = null;

    public frmEditVar()
    {
      InitializeComponent();
    }

    private void EditVar_Load(object sender, EventArgs e)
    {
      save = false;
      if (device.arrVar != null)
      {
        if (vVar == null)
        {
          string defVarName = bED ? "ExtVar" : "VirtualVar";
          // Repeats until the name is non-empty after cleaning, so a name made only of removed
          // characters prompts again.
          do
          {
            CManager.InputBox(Resources.Creazione_variabile, Resources.Inserire_il_nome_della_variabi, ref defVarName);
            defVarName = CUtility.RemoveSpecialCharacters(defVarName);
          } while (defVarName.Length == 0);
          // bED selects the external type edtype. Otherwise the virtual type vtype is used. Every
          // other argument is identical.
          if (bED)
          {
            vVar = device.arrVar.addnewVarVirtual(edtype, defVarName, false, 0x400, false);
            Text = Resources.Creazione_nuova_variabile_Este;
          }
          else
          {
            vVar = device.arrVar.addnewVarVirtual(vtype, defVarName, false, 0x400, false);
            Text = Resources.Creazione_nuova_variabile_Virt;
          }
        }
        else
          Text = Resources.Modifica_variabile;

        VisPar.showParPanel(vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl, device, new EventHandler(parChanged), false, 1, 0x19, btnW, false, true);
      }
      resize();
    }

    private void EditVar_ResizeEnd(object sender, EventArgs e)
    {
      resize();
    }

    private void resize()
    {
      pnlctrl.Top = 0;
      pnlctrl.Left = 0;
      // Fills the form above a button row, e.g. form height 600 and button height 40 give a panel
      // of 510 with buttons at top 520.
      pnlctrl.Width = Width - 15;
      pnlctrl.Height = Height - btOKSub.Height - 50;
      btOKSub.Top = pnlctrl.Height + 10;
      btnEsci.Top = pnlctrl.Height + 10;
      btOKSub.Left = (pnlctrl.Width / 2) - (btOKSub.Width / 2);
      btnEsci.Left = 25;
      VisPar.resizeParPanel(pnlctrl, false, 1, 0x19, btnW);
    }

    private void btOKSub_Click(object sender, EventArgs e)
    {
      // Rebuilding right after saving makes the panel show the values as vVar stored them, not as
      // typed.
      vVar.setParamVIS(VisPar.saveParPanel(vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl, device, false), device, changetype);
      VisPar.showParPanel(vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl, device, new EventHandler(parChanged), false, 1, 0x19, btnW, false, true);
      if (MessageBox.Show(Resources.Chiudere_la_finestra, Resources.Modifica_effettuata, MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        save = true;
        Close();
      }
    }

    private void parChanged(object sender, EventArgs e)
    {
      if (MessageBox.Show(Resources.Cambiando_questo_valore_la_var, Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
      {
        vVar.setParamVIS(VisPar.saveParPanel(vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl, device, false), device, changetype);
        VisPar.showParPanel(vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl, device, new EventHandler(parChanged), false, 1, 0x19, btnW, false, true);
      }
      else
      {
        // On cancel, only the changed control is restored from vVar's current parameters.
        VisPar.undoEditSingleParPanel((Control)sender, vVar.getParamVIS(changetype, preservTagNMb, listI), pnlctrl);
      }
      // Runs after either branch so the rebuilt or restored panel is laid out again.
      resize();
    }

    private void btnEsci_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
