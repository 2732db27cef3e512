// Stands in for Microsoft.VisualBasic.PowerPacks (Visual Basic Power Packs): ShapeContainer,
// ShapeCollection and LineShape with the members the configurator calls. The container is a
// zero-size control; once it has a parent it paints its shapes on the parent's surface, so it
// never covers the parent's other controls.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>Base of the shapes a ShapeContainer draws.</summary>
    public abstract class Shape
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Color BorderColor { get; set; } = SystemColors.WindowText;
        public DashStyle BorderStyle { get; set; } = DashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public ShapeContainer Parent { get; internal set; }

        internal abstract void Draw(Graphics g);

        /// <summary>Asks the surface the shape is drawn on to repaint.</summary>
        public void Invalidate()
        {
            Parent?.InvalidateSurface();
        }
    }

    /// <summary>A straight line from (X1, Y1) to (X2, Y2) in the parent's coordinates.</summary>
    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        public LineShape() { }

        public LineShape(int x1, int y1, int x2, int y2)
        {
            X1 = x1; Y1 = y1; X2 = x2; Y2 = y2;
        }

        internal override void Draw(Graphics g)
        {
            using (var pen = new Pen(BorderColor, BorderWidth) { DashStyle = BorderStyle })
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    /// <summary>The shapes of one container, in drawing order.</summary>
    public class ShapeCollection : IEnumerable<Shape>
    {
        private readonly List<Shape> list = new List<Shape>();
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public int Count => list.Count;
        public Shape this[int index] => list[index];

        public void Add(Shape value)
        {
            value.Parent = owner;
            list.Add(value);
            owner.InvalidateSurface();
        }

        public void Remove(Shape value)
        {
            if (list.Remove(value))
            {
                value.Parent = null;
                owner.InvalidateSurface();
            }
        }

        public void Clear()
        {
            foreach (var s in list) s.Parent = null;
            list.Clear();
            owner.InvalidateSurface();
        }

        public IEnumerator<Shape> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>
    /// Holds shapes and draws them on the control it is added to.
    /// </summary>
    public class ShapeContainer : Control
    {
        private Control surface;

        public ShapeCollection Shapes { get; }

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            Size = Size.Empty;
            TabStop = false;
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (surface != null)
            {
                surface.Paint -= Surface_Paint;
                surface.Invalidate();
            }
            surface = Parent;
            if (surface != null)
            {
                surface.Paint += Surface_Paint;
                surface.Invalidate();
            }
        }

        private void Surface_Paint(object sender, PaintEventArgs e)
        {
            if (!Visible) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var s in Shapes)
                if (s.Visible) s.Draw(e.Graphics);
        }

        internal void InvalidateSurface()
        {
            surface?.Invalidate();
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            InvalidateSurface();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && surface != null)
            {
                surface.Paint -= Surface_Paint;
                surface = null;
            }
            base.Dispose(disposing);
        }
    }
}
