/*
 * Button with a drop-down part on its right edge. A click on the main part raises Click as usual;
 * a click on the arrow opens the button's ContextMenuStrip just below it instead. frmLegendaIO
 * uses it for "edit with XLS" with its options menu.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class SplitButton : Button
    {
        /// <summary>
        /// Width of the arrow part, in pixels, at the right edge of the button.
        /// </summary>
        private const int SplitWidth = 18;

        private bool skipClick;

        /// <summary>
        /// True when the point lies on the arrow part and there is a menu to open.
        /// </summary>
        private bool onSplit(Point p)
        {
            return ContextMenuStrip != null && p.X >= Width - SplitWidth;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && onSplit(e.Location))
            {
                skipClick = true;
                ContextMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            skipClick = false;
            base.OnMouseDown(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (skipClick)
            {
                skipClick = false;
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (ContextMenuStrip == null)
                return;
            int x = Width - SplitWidth;
            int cy = Height / 2;
            var g = pevent.Graphics;
            using (var pen = new Pen(SystemColors.ControlDark))
                g.DrawLine(pen, x, 4, x, Height - 5);
            Brush b = Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
            g.FillPolygon(b, new[] { new Point(x + 5, cy - 2), new Point(x + 13, cy - 2), new Point(x + 9, cy + 2) });
        }
    }
}
