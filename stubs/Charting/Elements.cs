// Stand-in for System.Windows.Forms.DataVisualization.Charting (no package serves that chart
// control here, and Mono's copy draws nothing): the chart's parts, with only the members that
// ChartTool calls. Written from ChartTool's callers; see README.md.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Line is the only chart type here, so a new Series starts as a line chart. In the library, a
    /// new Series defaults to Column.
    /// </summary>
    public enum SeriesChartType { Line }
    public enum AxisType { Primary, Secondary }
    public enum AxisEnabled { Auto, True, False }
    public enum Docking { Top, Right, Bottom, Left }
    public enum ChartElementType { Nothing, PlottingArea }
    [Flags]
    public enum SerializationContents { Default = 1, Data = 2, Appearance = 4, All = 7 }

    public class ChartArea
    {
        internal Chart Chart;

        public ChartArea() : this("ChartArea1") { }

        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis(this, 0);
            AxisY = new Axis(this, 1);
            AxisY2 = new Axis(this, 2);
            CursorX = new Cursor(Changed);
            CursorY = new Cursor(Changed);
        }

        public string Name { get; set; }
        private Color backColor = Color.White;
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }

        internal Axis[] Axes
        {
            get { return new[] { AxisX, AxisY, AxisY2 }; }
        }

        /// <summary>Repaints the chart after a change, as the chart control does by itself.</summary>
        internal void Changed()
        {
            Chart?.Invalidate();
        }
    }

    public class Axis
    {
        internal readonly ChartArea Area;
        internal readonly int Kind; // 0 = X, 1 = Y, 2 = Y2
        // The range and label step that painting uses, in axis units (log10 on a log axis).
        internal double ViewMin, ViewMax, Step;

        internal Axis(ChartArea area, int kind)
        {
            Area = area;
            Kind = kind;
            MajorGrid = new Grid(area.Changed) { Enabled = true };
            MinorGrid = new Grid(area.Changed);
            ScaleView = new AxisScaleView(area.Changed);
        }

        private double minimum = double.NaN;
        /// <summary>NaN means automatic: the range of the data on this axis.</summary>
        public double Minimum { get { return minimum; } set { minimum = value; Area.Changed(); } }
        private double maximum = double.NaN;
        public double Maximum { get { return maximum; } set { maximum = value; Area.Changed(); } }
        private double interval;
        /// <summary>0 means automatic: a round step.</summary>
        public double Interval { get { return interval; } set { interval = value; Area.Changed(); } }
        private bool isLogarithmic;
        public bool IsLogarithmic { get { return isLogarithmic; } set { isLogarithmic = value; Area.Changed(); } }
        private AxisEnabled enabled;
        public AxisEnabled Enabled { get { return enabled; } set { enabled = value; Area.Changed(); } }
        public Grid MajorGrid { get; }
        public Grid MinorGrid { get; }
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        /// <summary>
        /// The axis value under a pixel of the chart, from the layout that painting uses at the
        /// chart's current size; on a logarithmic axis the exponent.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            Rectangle plot = Area.Chart.PlotRectangle(Area.Chart.ClientSize);
            if (Kind == 0)
                return ViewMin + (position - plot.Left) * (ViewMax - ViewMin) / Math.Max(1, plot.Width);
            return ViewMax - (position - plot.Top) * (ViewMax - ViewMin) / Math.Max(1, plot.Height);
        }

        internal string ElementName
        {
            get { return new[] { "AxisX", "AxisY", "AxisY2" }[Kind]; }
        }

        internal bool OnAxis(Series s)
        {
            return s.ChartArea == Area.Name
                && (Kind == 0 || (s.YAxisType == AxisType.Secondary) == (Kind == 2));
        }

        internal bool Shown(Chart chart)
        {
            if (Enabled == AxisEnabled.Auto && Kind == 2)
                return chart.Series.Any(OnAxis);
            return Enabled != AxisEnabled.False;
        }

        internal double ToAxis(double value)
        {
            return IsLogarithmic ? Math.Log10(value) : value;
        }

        /// <summary>Works out ViewMin, ViewMax and Step from the settings and the data.</summary>
        internal void Compute(Chart chart)
        {
            double low = double.PositiveInfinity, high = double.NegativeInfinity;
            foreach (Series s in chart.Series.Where(OnAxis))
                foreach (DataPoint p in s.Points)
                {
                    double v = Kind == 0 ? p.XValue : p.YValues[0];
                    if (IsLogarithmic && v <= 0) continue;
                    low = Math.Min(low, ToAxis(v));
                    high = Math.Max(high, ToAxis(v));
                }
            if (low > high) { low = 0; high = IsLogarithmic ? 1 : 10; }
            bool autoMin = double.IsNaN(Minimum) || (IsLogarithmic && Minimum <= 0);
            bool autoMax = double.IsNaN(Maximum) || (IsLogarithmic && Maximum <= 0);
            if (!autoMin) low = ToAxis(Minimum);
            if (!autoMax) high = ToAxis(Maximum);
            if (high <= low) high = low + 1;
            Step = Interval > 0 && (high - low) / Interval <= 500 ? Interval : RoundStep((high - low) / 5);
            if (IsLogarithmic && Interval <= 0) Step = Math.Max(1, Math.Round(Step));
            if (autoMin) low = Math.Floor(low / Step) * Step;
            if (autoMax) high = Math.Ceiling(high / Step) * Step;
            if (high <= low) high = low + Step;
            ViewMin = ScaleView.IsZoomed ? ScaleView.Start : low;
            ViewMax = ScaleView.IsZoomed ? ScaleView.End : high;
        }

        /// <summary>1, 2 or 5 times a power of ten, the nearest at or above the raw step.</summary>
        internal static double RoundStep(double raw)
        {
            double decade = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new[] { 1.0, 2.0, 5.0 })
                if (m * decade >= raw * 0.999) return m * decade;
            return 10 * decade;
        }
    }

    public class Grid
    {
        private readonly Action changed;

        internal Grid(Action changed)
        {
            this.changed = changed;
        }

        private bool enabled;
        public bool Enabled { get { return enabled; } set { enabled = value; changed(); } }
        private double interval;
        /// <summary>0 means the axis step (major) or a fifth of it (minor).</summary>
        public double Interval { get { return interval; } set { interval = value; changed(); } }
        private Color lineColor = Color.Black;
        public Color LineColor { get { return lineColor; } set { lineColor = value; changed(); } }
    }

    public class AxisScaleView
    {
        internal bool IsZoomed;
        internal double Start, End;
        private readonly Action changed;

        internal AxisScaleView(Action changed)
        {
            this.changed = changed;
        }

        public bool Zoomable { get; set; }

        public void Zoom(double viewStart, double viewEnd)
        {
            Start = Math.Min(viewStart, viewEnd);
            End = Math.Max(viewStart, viewEnd);
            IsZoomed = End > Start;
            changed();
        }

        public void ZoomReset()
        {
            IsZoomed = false;
            changed();
        }
    }

    /// <summary>Kept for the callers; the stand-in draws no scroll bar.</summary>
    public class AxisScrollBar
    {
        public bool Enabled { get; set; }
        public bool IsPositionedInside { get; set; }
    }

    public class Cursor
    {
        private readonly Action changed;

        internal Cursor(Action changed)
        {
            this.changed = changed;
        }

        private double position = double.NaN;
        /// <summary>In axis units; NaN draws no line.</summary>
        public double Position { get { return position; } set { position = value; changed(); } }
        public double Interval { get; set; } = 1;
        private Color lineColor = Color.Red;
        public Color LineColor { get { return lineColor; } set { lineColor = value; changed(); } }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color SelectionColor { get; set; } = Color.LightGray;
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        internal Chart Chart;

        public SeriesChartType ChartType { get; set; }
        private AxisType yAxisType;
        public AxisType YAxisType { get { return yAxisType; } set { yAxisType = value; Changed(); } }
        /// <summary>
        /// A series starts out black here. In the library, Color starts empty and the chart's
        /// palette gives each series its own colour.
        /// </summary>
        private Color color = Color.Black;
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public string LegendText { get; set; } = "";
        private int borderWidth = 1;
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Changed(); } }

        private void Changed()
        {
            Chart?.Invalidate();
        }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public DataPoint(double x, double y)
        {
            XValue = x;
            YValues = new[] { y };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>The first point that holds the largest "X" or "Y" value; null when empty.</summary>
        public DataPoint FindMaxByValue(string valueName = "Y")
        {
            return Find(valueName, 1);
        }

        public DataPoint FindMinByValue(string valueName = "Y")
        {
            return Find(valueName, -1);
        }

        private DataPoint Find(string valueName, int sign)
        {
            DataPoint best = null;
            foreach (DataPoint p in this)
            {
                double v = valueName == "X" ? p.XValue : p.YValues[0];
                double b = best == null ? 0 : valueName == "X" ? best.XValue : best.YValues[0];
                if (best == null || sign * v > sign * b) best = p;
            }
            return best;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            if (this.Any(s => s.Name == item.Name))
                throw new ArgumentException("A series named '" + item.Name + "' already exists.");
            if (item.ChartArea == "" && chart.ChartAreas.Count > 0)
                item.ChartArea = chart.ChartAreas[0].Name;
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public void Invalidate()
        {
            chart.Invalidate();
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Enabled is the only setting, and the chart always draws the legend to the right of the plot.
    /// The library's Legend also has its own docking, font and other settings.
    /// </summary>
    public class Legend
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>
    /// A title has no Font of its own, so the chart's Font draws it. The library's Title has its
    /// own Font property.
    /// </summary>
    public class Title
    {
        internal Chart Chart;

        private string text = "";
        public string Text { get { return text; } set { text = value; Changed(); } }
        private Docking docking;
        public Docking Docking { get { return docking; } set { docking = value; Changed(); } }
        private bool visible = true;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        private void Changed()
        {
            Chart?.Invalidate();
        }
    }

    public class TitleCollection : Collection<Title>
    {
        private readonly Chart chart;

        internal TitleCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Title item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }

        public Title Add(string text)
        {
            var title = new Title { Text = text };
            Add(title);
            return title;
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
    }
}
