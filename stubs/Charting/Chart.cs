// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (no package serves that chart
// control here, and Mono's copy draws nothing): a double-buffered control that draws the first
// chart area with its axes, grids, line series, titles, legend and cursors, zooms by a mouse drag
// and hit-tests the plot. Written from ChartTool's callers; see README.md.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control
    {
        private const int LegendWidth = 140;
        private Point dragStart, dragEnd;
        private bool dragging;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Titles = new TitleCollection(this);
            Serializer = new ChartSerializer(this);
            Printing = new PrintingManager(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public TitleCollection Titles { get; }
        public ChartSerializer Serializer { get; }
        public PrintingManager Printing { get; }

        /// <summary>
        /// HitTest ignores requestedElement and reports only the plotting area of the first chart
        /// area, leaving ChartElementType.Nothing everywhere else. The library's HitTest also finds
        /// axes, data points, legends, titles and other elements.
        /// </summary>
        public HitTestResult HitTest(int x, int y, ChartElementType requestedElement)
        {
            var result = new HitTestResult();
            if (ChartAreas.Count > 0 && PlotRectangle(ClientSize).Contains(x, y))
            {
                result.ChartElementType = ChartElementType.PlottingArea;
                result.ChartArea = ChartAreas[0];
            }
            return result;
        }

        private bool LegendShown
        {
            get { return Legends.Count > 0 && Legends[0].Enabled; }
        }

        private Title[] ShownTitles(Docking side)
        {
            return Titles.Where(t => t.Visible && t.Text.Length > 0 && t.Docking == side).ToArray();
        }

        /// <summary>
        /// The plot rectangle of the first area at the given size, after room for titles, legend
        /// and axis labels; works out each axis's range on the way.
        /// </summary>
        internal Rectangle PlotRectangle(Size size)
        {
            if (ChartAreas.Count == 0) return Rectangle.Empty;
            ChartArea area = ChartAreas[0];
            foreach (Axis axis in area.Axes)
                axis.Compute(this);
            int band = Font.Height + 6;
            // The margins are fixed pixel counts and are not measured from the label text. The
            // library sizes the space around the plot to fit its axis labels.
            int left = 5 + band * ShownTitles(Docking.Left).Length + (area.AxisY.Shown(this) ? 60 : 10);
            int top = 5 + band * ShownTitles(Docking.Top).Length + 10;
            int right = 5 + band * ShownTitles(Docking.Right).Length + (area.AxisY2.Shown(this) ? 60 : 15)
                + (LegendShown ? LegendWidth : 0);
            int bottom = 5 + band * ShownTitles(Docking.Bottom).Length + (area.AxisX.Shown(this) ? 25 : 10);
            return new Rectangle(left, top, Math.Max(1, size.Width - left - right),
                Math.Max(1, size.Height - top - bottom));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientSize);
            base.OnPaint(e);
        }

        /// <summary>Draws the whole chart at the given size: on screen and for printing.</summary>
        internal void Draw(Graphics g, Size size)
        {
            using (var back = new SolidBrush(BackColor))
                g.FillRectangle(back, 0, 0, size.Width, size.Height);
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is laid out and drawn. The library arranges and draws
            // every area in ChartAreas.
            ChartArea area = ChartAreas[0];
            Rectangle plot = PlotRectangle(size);
            using (var areaBrush = new SolidBrush(area.BackColor))
                g.FillRectangle(areaBrush, plot);
            DrawTitles(g, size);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Axis axis in area.Axes)
            {
                if (axis.Kind == 2 && !axis.Shown(this)) continue;
                DrawGrid(g, plot, axis, axis.MinorGrid, axis.Step / 5);
                DrawGrid(g, plot, axis, axis.MajorGrid, axis.Step);
            }
            // Each series is drawn as a polyline through its first Y values, whatever its
            // ChartType. The library draws each series by its chart type.
            foreach (Series s in Series.Where(s => s.ChartArea == area.Name))
                DrawSeries(g, plot, area, s);
            DrawCursor(g, plot, area.AxisX, area.CursorX);
            DrawCursor(g, plot, area.AxisY, area.CursorY);
            if (dragging)
                using (var sel = new SolidBrush(Color.FromArgb(90, area.CursorX.SelectionColor)))
                    g.FillRectangle(sel, SelectionRectangle(plot, area));
            g.Restore(state);

            g.DrawRectangle(Pens.Black, plot);
            DrawLabels(g, plot, area.AxisX);
            DrawLabels(g, plot, area.AxisY);
            DrawLabels(g, plot, area.AxisY2);
            if (LegendShown) DrawLegend(g, plot);
        }

        /// <summary>Pixel of an axis value (axis units) along its direction.</summary>
        private static float ToPixel(Rectangle plot, Axis axis, double value)
        {
            double f = (value - axis.ViewMin) / (axis.ViewMax - axis.ViewMin);
            double p = axis.Kind == 0 ? plot.Left + f * plot.Width : plot.Bottom - f * plot.Height;
            return (float)Math.Max(-1e6, Math.Min(1e6, p));
        }

        private static double[] Ticks(Axis axis, double step)
        {
            if (!(step > 0) || (axis.ViewMax - axis.ViewMin) / step > 1000) return new double[0];
            double first = Math.Ceiling(axis.ViewMin / step - 1e-9) * step;
            int n = (int)Math.Floor((axis.ViewMax - first) / step + 1e-9) + 1;
            return Enumerable.Range(0, Math.Max(0, n)).Select(i => first + i * step).ToArray();
        }

        private static void DrawGrid(Graphics g, Rectangle plot, Axis axis, Grid grid, double defaultStep)
        {
            if (!grid.Enabled) return;
            using (var pen = new Pen(grid.LineColor))
                foreach (double v in Ticks(axis, grid.Interval > 0 ? grid.Interval : defaultStep))
                    DrawAcross(g, pen, plot, axis, v);
        }

        /// <summary>A line across the plot at an axis value: vertical for X, horizontal for Y.</summary>
        private static void DrawAcross(Graphics g, Pen pen, Rectangle plot, Axis axis, double value)
        {
            float p = ToPixel(plot, axis, value);
            if (axis.Kind == 0) g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
            else g.DrawLine(pen, plot.Left, p, plot.Right, p);
        }

        private static void DrawSeries(Graphics g, Rectangle plot, ChartArea area, Series s)
        {
            Axis y = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            var points = s.Points
                .Where(p => (!area.AxisX.IsLogarithmic || p.XValue > 0) && (!y.IsLogarithmic || p.YValues[0] > 0))
                .Select(p => new PointF(ToPixel(plot, area.AxisX, area.AxisX.ToAxis(p.XValue)),
                    ToPixel(plot, y, y.ToAxis(p.YValues[0]))))
                .ToArray();
            if (points.Length < 2) return;
            using (var pen = new Pen(s.Color, s.BorderWidth))
                g.DrawLines(pen, points);
        }

        private static void DrawCursor(Graphics g, Rectangle plot, Axis axis, Cursor cursor)
        {
            if (double.IsNaN(cursor.Position) || cursor.Position < axis.ViewMin || cursor.Position > axis.ViewMax)
                return;
            using (var pen = new Pen(cursor.LineColor))
                DrawAcross(g, pen, plot, axis, cursor.Position);
        }

        private void DrawLabels(Graphics g, Rectangle plot, Axis axis)
        {
            if (!axis.Shown(this)) return;
            if (axis.Kind == 2) g.DrawLine(Pens.Black, plot.Right, plot.Top, plot.Right, plot.Bottom);
            foreach (double v in Ticks(axis, axis.Step))
            {
                double value = axis.IsLogarithmic ? Math.Pow(10, v) : Math.Abs(v) < axis.Step * 1e-9 ? 0 : v;
                string text = value.ToString("G6");
                SizeF t = g.MeasureString(text, Font);
                float p = ToPixel(plot, axis, v);
                if (axis.Kind == 0)
                    g.DrawString(text, Font, Brushes.Black, p - t.Width / 2, plot.Bottom + 4);
                else if (axis.Kind == 1)
                    g.DrawString(text, Font, Brushes.Black, plot.Left - t.Width - 4, p - t.Height / 2);
                else
                    g.DrawString(text, Font, Brushes.Black, plot.Right + 4, p - t.Height / 2);
            }
        }

        private void DrawTitles(Graphics g, Size size)
        {
            int band = Font.Height + 6;
            foreach (Docking side in new[] { Docking.Top, Docking.Bottom, Docking.Left, Docking.Right })
            {
                Title[] titles = ShownTitles(side);
                for (int i = 0; i < titles.Length; i++)
                {
                    SizeF t = g.MeasureString(titles[i].Text, Font);
                    int offset = 5 + i * band + 3;
                    GraphicsState state = g.Save();
                    if (side == Docking.Top)
                        g.TranslateTransform((size.Width - t.Width) / 2, offset);
                    else if (side == Docking.Bottom)
                        g.TranslateTransform((size.Width - t.Width) / 2, size.Height - offset - t.Height);
                    else if (side == Docking.Left)
                    {
                        g.TranslateTransform(offset, (size.Height + t.Width) / 2);
                        g.RotateTransform(-90);
                    }
                    else
                    {
                        g.TranslateTransform(size.Width - offset, (size.Height - t.Width) / 2);
                        g.RotateTransform(90);
                    }
                    g.DrawString(titles[i].Text, Font, Brushes.Black, 0, 0);
                    g.Restore(state);
                }
            }
        }

        private void DrawLegend(Graphics g, Rectangle plot)
        {
            int row = Font.Height + 4;
            var box = new Rectangle(plot.Right + (ChartAreas[0].AxisY2.Shown(this) ? 60 : 15), plot.Top,
                LegendWidth - 10, Series.Count * row + 8);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            for (int i = 0; i < Series.Count; i++)
            {
                int y = box.Top + 4 + i * row;
                using (var brush = new SolidBrush(Series[i].Color))
                    g.FillRectangle(brush, box.Left + 5, y + row / 2 - 2, 16, 4);
                string text = Series[i].LegendText.Length > 0 ? Series[i].LegendText : Series[i].Name;
                g.DrawString(text, Font, Brushes.Black, box.Left + 26, y);
            }
        }

        private static bool Selects(Cursor cursor, Axis axis)
        {
            return cursor.IsUserSelectionEnabled && axis.ScaleView.Zoomable;
        }

        private Rectangle SelectionRectangle(Rectangle plot, ChartArea area)
        {
            bool x = Selects(area.CursorX, area.AxisX), y = Selects(area.CursorY, area.AxisY);
            int left = x ? Math.Min(dragStart.X, dragEnd.X) : plot.Left;
            int top = y ? Math.Min(dragStart.Y, dragEnd.Y) : plot.Top;
            return Rectangle.FromLTRB(left, top, x ? Math.Max(dragStart.X, dragEnd.X) : plot.Right,
                y ? Math.Max(dragStart.Y, dragEnd.Y) : plot.Bottom);
        }

        /// <summary>
        /// The cursors' IsUserEnabled is never read, so a click moves no cursor line. In the
        /// library, an enabled cursor follows the user's click on the plot.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ChartAreas.Count > 0)
            {
                ChartArea area = ChartAreas[0];
                if ((Selects(area.CursorX, area.AxisX) || Selects(area.CursorY, area.AxisY))
                    && PlotRectangle(ClientSize).Contains(e.Location))
                {
                    dragging = true;
                    dragStart = dragEnd = e.Location;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                dragEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>A drag across the plot zooms each selectable axis to the dragged range.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging)
            {
                dragging = false;
                dragEnd = e.Location;
                ChartArea area = ChartAreas[0];
                if (Selects(area.CursorX, area.AxisX) && Math.Abs(dragEnd.X - dragStart.X) > 3)
                    area.AxisX.ScaleView.Zoom(area.AxisX.PixelPositionToValue(dragStart.X),
                        area.AxisX.PixelPositionToValue(dragEnd.X));
                if (Selects(area.CursorY, area.AxisY) && Math.Abs(dragEnd.Y - dragStart.Y) > 3)
                    foreach (Axis axis in new[] { area.AxisY, area.AxisY2 }.Where(a => a.ScaleView.Zoomable))
                        axis.ScaleView.Zoom(axis.PixelPositionToValue(dragStart.Y), axis.PixelPositionToValue(dragEnd.Y));
                Invalidate();
            }
            base.OnMouseUp(e);
        }
    }
}
