// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control), which Mono
// provides only as members that throw NotImplementedException. It keeps the members the configurator uses and
// draws each enabled series as a line over the first chart area: X from the smallest to the largest X value of
// all points, Y (primary and secondary axis alike) from the smallest to the largest Y value.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, Int, DateTime, Date, Time, DateTimeOffset }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }
    public enum AxisType { Primary, Secondary }
    public enum ChartElementType { Nothing, Title, PlottingArea, Axis, TickMarks, Gridlines, StripLines, AxisLabelImage, AxisLabels, AxisTitle, ScrollBarThumbTracker, ScrollBarSmallDecrement, ScrollBarSmallIncrement, ScrollBarLargeDecrement, ScrollBarLargeIncrement, ScrollBarZoomReset, DataPoint, DataPointLabel, LegendArea, LegendTitle, LegendHeader, LegendItem, Annotation }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        internal Chart chart;
        internal bool x;
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        /// <summary>Pixel of a value on this axis, in the chart's client coordinates.</summary>
        public double ValueToPixelPosition(double v)
        {
            if (chart == null) return 0;
            Rectangle a = chart.PlotArea();
            double min, max;
            chart.Range(x, out min, out max);
            return x ? a.Left + (v - min) * a.Width / (max - min) : a.Bottom - (v - min) * a.Height / (max - min);
        }
    }

    public class ChartArea
    {
        internal Chart chart;
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis { x = true };
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis { x = true };
        public Axis AxisY2 { get; } = new Axis();
        internal void Attach(Chart c) { chart = c; AxisX.chart = AxisY.chart = AxisX2.chart = AxisY2.chart = c; }
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new double[] { y }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public Color Color { get; set; } = Color.Empty;
        public object Tag { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series series;

        /// <summary>Adds a point; a DateTime X is kept as its OLE automation date, as the real control does.</summary>
        public int AddXY(object x, params object[] y)
        {
            double xv = x is DateTime ? ((DateTime)x).ToOADate() : Convert.ToDouble(x);
            Add(new DataPoint(xv, y.Length > 0 ? Convert.ToDouble(y[0]) : 0));
            return Count - 1;
        }

        public int AddY(object y) { return AddXY(Count + 1, y); }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series?.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series?.Changed(); }
    }

    public class Series
    {
        internal Chart chart;
        public Series() { Points = new DataPointCollection { series = this }; }
        public Series(string name) : this() { Name = name; }
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool IsVisibleInLegend { get; set; } = true;
        public AxisType YAxisType { get; set; }
        public AxisType XAxisType { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
        public DataPointCollection Points { get; }
        internal void Changed() { chart?.Invalidate(); }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart chart;
        public Series this[string name] { get { return this.First(s => s.Name == name); } }
        public Series Add(string name) { Series s = new Series(name); Add(s); return s; }
        protected override void InsertItem(int index, Series item) { item.chart = chart; base.InsertItem(index, item); chart?.Invalidate(); }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        internal Chart chart;
        public ChartArea this[string name] { get { return this.First(a => a.Name == name); } }
        protected override void InsertItem(int index, ChartArea item) { item.Attach(chart); base.InsertItem(index, item); }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
        public object Object { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection { chart = this };
            Series = new SeriesCollection { chart = this };
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;
        public Color[] PaletteCustomColors { get; set; } = new Color[0];

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        internal Rectangle PlotArea()
        {
            return new Rectangle(50, 10, Math.Max(1, ClientSize.Width - 60), Math.Max(1, ClientSize.Height - 40));
        }

        private IEnumerable<DataPoint> Shown()
        {
            return Series.Where(s => s.Enabled).SelectMany(s => s.Points);
        }

        internal void Range(bool x, out double min, out double max)
        {
            List<double> v = Shown().Select(p => x ? p.XValue : p.YValues[0]).ToList();
            min = v.Count > 0 ? v.Min() : 0;
            max = v.Count > 0 ? v.Max() : 1;
            if (max <= min) max = min + 1;
        }

        private Color SeriesColor(int i)
        {
            Series s = Series[i];
            if (!s.Color.IsEmpty) return s.Color;
            if (PaletteCustomColors != null && PaletteCustomColors.Length > 0) return PaletteCustomColors[i % PaletteCustomColors.Length];
            Color[] d = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal };
            return d[i % d.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Rectangle a = PlotArea();
            e.Graphics.DrawRectangle(Pens.Gray, a);
            ChartArea area = ChartAreas[0];
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                if (!s.Enabled || s.Points.Count == 0) continue;
                using (Pen pen = new Pen(SeriesColor(i), Math.Max(1, s.BorderWidth)))
                {
                    PointF prev = PointF.Empty;
                    for (int k = 0; k < s.Points.Count; k++)
                    {
                        DataPoint p = s.Points[k];
                        PointF q = new PointF((float)area.AxisX.ValueToPixelPosition(p.XValue), (float)area.AxisY.ValueToPixelPosition(p.YValues[0]));
                        if (k > 0) e.Graphics.DrawLine(pen, prev, q);
                        prev = q;
                    }
                }
            }
        }

        /// <summary>The data points within three pixels of (x, y), or one Nothing result.</summary>
        public HitTestResult[] HitTest(int x, int y, bool ignoreTransparent, params ChartElementType[] types)
        {
            List<HitTestResult> r = new List<HitTestResult>();
            if (ChartAreas.Count > 0 && (types.Length == 0 || types.Contains(ChartElementType.DataPoint)))
            {
                ChartArea area = ChartAreas[0];
                foreach (Series s in Series.Where(s => s.Enabled))
                    for (int k = 0; k < s.Points.Count; k++)
                    {
                        DataPoint p = s.Points[k];
                        if (Math.Abs(area.AxisX.ValueToPixelPosition(p.XValue) - x) < 3 && Math.Abs(area.AxisY.ValueToPixelPosition(p.YValues[0]) - y) < 3)
                            r.Add(new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = s, PointIndex = k, Object = p, ChartArea = area });
                    }
            }
            if (r.Count == 0) r.Add(new HitTestResult { ChartElementType = ChartElementType.Nothing });
            return r.ToArray();
        }

        public HitTestResult HitTest(int x, int y)
        {
            return HitTest(x, y, false)[0];
        }
    }
}
