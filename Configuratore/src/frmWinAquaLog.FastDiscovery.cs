/*
 * Lays out service controls on the settings window and queues the 125 Hz mode command. Hidden key
 * combinations pick which pair of service buttons is visible. Hovering over oDG7 shows a
 * low-battery tooltip, and leaving it hides that tooltip. The two 125 Hz buttons add a coil write
 * to lm_Cmd and then set which of the two buttons is enabled.
 */
namespace Configuratore;

using System;
using System.Drawing;
using System.Windows.Forms;
using Configuratore.Properties;

public partial class frmWinAquaLog : Form
{
    #region Foro Finestra

    private void tabControl2_KeyDown(Object sender, KeyEventArgs e)
    {
        // Alt+Shift+F7 shows the regulator pair and Alt+Shift+F5 shows the 125 Hz pair, each
        // hiding the other pair, so at most one pair is shown; other keys change nothing.
        if (e.Alt && e.Shift && (e.KeyCode == Keys.F7))
        {
            this.btnAttivaRegolatore.Visible = true;
            this.btnDisattivaReg.Visible = true;
            this.btnAttiva125hz.Visible = false;
            this.btnDisattiva125hz.Visible = false;
        }

        if (e.Alt && e.Shift && (e.KeyCode == Keys.F5))
        {
            this.btnAttivaRegolatore.Visible = false;
            this.btnDisattivaReg.Visible = false;
            this.btnAttiva125hz.Visible = true;
            this.btnDisattiva125hz.Visible = true;
        }
    }

    #endregion Foro Finestra

    #region Dismissione

    #region oDG7

    private void oDG7_MouseHover(Object sender, EventArgs e)
    {
        // The null check keeps repeated hover events from stacking up new tooltips while the
        // pointer stays on oDG7.
        if (this.toolTip7 == null)
        {
            // Cursor.Position is in screen coordinates, and Show places the tip relative to
            // oDG7.Parent, so the point is converted into the parent's client space.
            Point pPos = oDG7.Parent.PointToClient(Cursor.Position);

            this.toolTip7 = new ToolTip();
            this.toolTip7.Show(Resources.Batteria_pilot_esaurita, oDG7.Parent, pPos);
        }
    }

    private void oDG7_MouseLeave(object sender, EventArgs e)
    {
        if (this.toolTip7 != null)
        {
            this.toolTip7.Hide(oDG7.Parent);
            this.toolTip7.Dispose();
            // Clearing the field lets the next hover build and show a new tooltip.
            this.toolTip7 = null;
        }
    }

    #endregion oDG7

    private void btnAttiva125hz_Click(Object sender, EventArgs e)
    {
        VP_RT.commandFull l_CmdFull = new VP_RT.commandFull(VP_RT.RtuCommand.COIL);
        // Coil 63479 is written with 0xFF here, while the off button writes 0 to the same coil.
        l_CmdFull.m_CmdCoil = 63479;
        l_CmdFull.m_CmdVal = 0xFF;

        // The command is only added to lm_Cmd, and nothing is sent in this method.
        lm_Cmd.Add(l_CmdFull);

        // Which button is enabled follows fastDiscoveryEnabled as it stands at the click. Neither
        // handler changes that field.
        if (fastDiscoveryEnabled == true)
        {
            btnAttiva125hz.Enabled = false;
            btnDisattiva125hz.Enabled = true;
        }
        else
        {
            btnAttiva125hz.Enabled = true;
            btnDisattiva125hz.Enabled = false;
        }
    }

    private void btnDisattiva125hz_Click(Object sender, EventArgs e)
    {
        VP_RT.commandFull l_CmdFull = new VP_RT.commandFull(VP_RT.RtuCommand.COIL);
        l_CmdFull.m_CmdCoil = 63479;
        l_CmdFull.m_CmdVal = 0;

        lm_Cmd.Add(l_CmdFull);

        if (fastDiscoveryEnabled == true)
        {
            btnAttiva125hz.Enabled = false;
            btnDisattiva125hz.Enabled = true;
        }
        else
        {
            btnAttiva125hz.Enabled = true;
            btnDisattiva125hz.Enabled = false;
        }
    }

    #endregion Dismissione

    protected override void Dispose(Boolean disposing)
    {
        // Components are released only when disposing is true, meaning Dispose was called from
        // code rather than from a finalizer.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
