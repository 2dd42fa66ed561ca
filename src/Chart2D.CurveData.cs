/*
 * Manages up to ten line curves on the chart, together with their name labels, color swatches, a
 * second set of labels and a twenty-column data grid in which curve k owns columns 2k and 2k+1.
 * scopeModeSetPoint is the single path that creates series on demand, shows a curve's widgets and
 * grid columns, and appends a point. scopeChart uses it to plot in a sweeping oscilloscope style.
 * In scope mode, channels 0 to 4 each alternate between series k and k+5: one bank is drawn while
 * the other is erased point by point, scopeModeSwitch chooses the bank, and the stopwatch gives
 * the X time. clearAll and clearLast undo what scopeModeSetPoint shows, getPoints and getPoint
 * read points back, and dataGridViewIni sets up the paired column layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;

namespace ChartTool
{
    public partial class Chart2D : UserControl
    {
        /// <summary>
        /// Appends the point (x, y) to curve nr and shows everything that belongs to that curve;
        /// any nr of 10 or more is ignored completely, so nothing is created or shown for it.
        /// </summary>
        private void scopeModeSetPoint(int nr, double x, double y)
        {
            // Y is clamped to plus or minus 1e28 before plotting, so y = 5e30 is stored as 1e28
            // and y = -3e29 as -1e28, while X is passed through unchanged.
            if (y > 1e+28) y = 1e+28;
            if (y < -1e+28) y = -1e+28;
            if (nr < 10)
            {
                chart1.Visible = true;
                // Series are appended in index order, so asking for nr = 3 on an empty chart
                // creates series 0, 1, 2 and 3 as lines, each moved to the secondary Y axis (which
                // is then enabled) when its IsY2local flag is set; only series 3 receives the
                // point and the others stay empty.
                while (chart1.Series.Count <= nr)
                {
                    int i = chart1.Series.Count;
                    // The series name prefixes the index to CurveNames[i], so two curves with the
                    // same display name still get distinct series names, which the chart's series
                    // collection requires; the text users see comes from LegendText instead.
                    chart1.Series.Add(i.ToString() + CurveNames[i]);
                    chart1.Series[i].ChartType = SeriesChartType.Line;

                    if (IsY2local[i])
                    {
                        chart1.Series[i].YAxisType = AxisType.Secondary;
                        chart1.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                    }
                }
                // Series 0 is set back to a line on every call, whichever curve is being plotted.
                chart1.Series[0].ChartType = SeriesChartType.Line;
                // Every case does the same work for its own curve: it copies the name and pen
                // color to the labels, swatch and series, shows them, shows grid columns 2·nr and
                // 2·nr+1, and appends the point; for example nr = 3 shows columns 6 and 7.
                switch (nr)
                {
                    case 0:
                        NameCurve0.Text = CurveNames[0];
                        ColorCurve0.BackColor = ColorPen0;
                        chart1.Series[0].Color = ColorPen0;
                        chart1.Series[0].LegendText = CurveNames[0];
                        cutCurve0.Text = CurveNames[0];
                        cutCurve0.ForeColor = ColorPen0;

                        NameCurve0.Visible = true;
                        ColorCurve0.Visible = true;
                        cutCurve0.Visible = true;
                        dataGridView1.Columns[0].Visible = true;
                        dataGridView1.Columns[1].Visible = true;

                        chart1.Series[0].Points.AddXY(x, y);
                        break;
                    case 1:
                        NameCurve1.Text = CurveNames[1];
                        ColorCurve1.BackColor = ColorPen1;
                        chart1.Series[1].Color = ColorPen1;
                        chart1.Series[1].LegendText = CurveNames[1];
                        cutCurve1.Text = CurveNames[1];
                        cutCurve1.ForeColor = ColorPen1;

                        NameCurve1.Visible = true;
                        ColorCurve1.Visible = true;
                        cutCurve1.Visible = true;
                        dataGridView1.Columns[2].Visible = true;
                        dataGridView1.Columns[3].Visible = true;

                        chart1.Series[1].Points.AddXY(x, y);
                        break;
                    case 2:
                        NameCurve2.Text = CurveNames[2];
                        ColorCurve2.BackColor = ColorPen2;
                        chart1.Series[2].Color = ColorPen2;
                        chart1.Series[2].LegendText = CurveNames[2];
                        cutCurve2.Text = CurveNames[2];
                        cutCurve2.ForeColor = ColorPen2;

                        NameCurve2.Visible = true;
                        ColorCurve2.Visible = true;
                        cutCurve2.Visible = true;
                        dataGridView1.Columns[4].Visible = true;
                        dataGridView1.Columns[5].Visible = true;

                        chart1.Series[2].Points.AddXY(x, y);
                        break;

                    case 3:
                        NameCurve3.Text = CurveNames[3];
                        ColorCurve3.BackColor = ColorPen3;
                        chart1.Series[3].Color = ColorPen3;
                        chart1.Series[3].LegendText = CurveNames[3];
                        cutCurve3.Text = CurveNames[3];
                        cutCurve3.ForeColor = ColorPen3;

                        NameCurve3.Visible = true;
                        ColorCurve3.Visible = true;
                        cutCurve3.Visible = true;
                        dataGridView1.Columns[6].Visible = true;
                        dataGridView1.Columns[7].Visible = true;

                        chart1.Series[3].Points.AddXY(x, y);
                        break;

                    case 4:
                        NameCurve4.Text = CurveNames[4];
                        ColorCurve4.BackColor = ColorPen4;
                        chart1.Series[4].Color = ColorPen4;
                        chart1.Series[4].LegendText = CurveNames[4];
                        cutCurve4.Text = CurveNames[4];
                        cutCurve4.ForeColor = ColorPen4;

                        NameCurve4.Visible = true;
                        ColorCurve4.Visible = true;
                        cutCurve4.Visible = true;
                        dataGridView1.Columns[8].Visible = true;
                        dataGridView1.Columns[9].Visible = true;

                        chart1.Series[4].Points.AddXY(x, y);
                        break;
                    
                    // Cases 5 to 9 take ColorPen0 to ColorPen4 in turn, so series k+5 is drawn in
                    // the same color as series k, matching how scopeChart draws one channel into
                    // both of those series.
                    case 5://equal to 0
                        NameCurve5.Text = CurveNames[5];
                        ColorCurve5.BackColor = ColorPen0;
                        chart1.Series[5].Color = ColorPen0;
                        chart1.Series[5].LegendText = CurveNames[5];
                        cutCurve5.Text = CurveNames[5];
                        cutCurve5.ForeColor = ColorPen0;

                        NameCurve5.Visible = true;
                        ColorCurve5.Visible = true;
                        cutCurve5.Visible = true;
                        dataGridView1.Columns[10].Visible = true;
                        dataGridView1.Columns[11].Visible = true;

                        chart1.Series[5].Points.AddXY(x, y);
                        break;

                    case 6:
                        NameCurve6.Text = CurveNames[6];
                        ColorCurve6.BackColor = ColorPen1;
                        chart1.Series[6].Color = ColorPen1;
                        chart1.Series[6].LegendText = CurveNames[6];
                        cutCurve6.Text = CurveNames[6];
                        cutCurve6.ForeColor = ColorPen1;

                        NameCurve6.Visible = true;
                        ColorCurve6.Visible = true;
                        cutCurve6.Visible = true;
                        dataGridView1.Columns[12].Visible = true;
                        dataGridView1.Columns[13].Visible = true;

                        chart1.Series[6].Points.AddXY(x, y);
                        break;
                    case 7:
                        NameCurve7.Text = CurveNames[7];
                        ColorCurve7.BackColor = ColorPen2;
                        chart1.Series[7].Color = ColorPen2;
                        chart1.Series[7].LegendText = CurveNames[7];
                        cutCurve7.Text = CurveNames[7];
                        cutCurve7.ForeColor = ColorPen2;

                        NameCurve7.Visible = true;
                        ColorCurve7.Visible = true;
                        cutCurve7.Visible = true;
                        dataGridView1.Columns[14].Visible = true;
                        dataGridView1.Columns[15].Visible = true;

                        chart1.Series[7].Points.AddXY(x, y);
                        break;

                    case 8:
                        NameCurve8.Text = CurveNames[8];
                        ColorCurve8.BackColor = ColorPen3;
                        chart1.Series[8].Color = ColorPen3;
                        chart1.Series[8].LegendText = CurveNames[8];
                        cutCurve8.Text = CurveNames[8];
                        cutCurve8.ForeColor = ColorPen3;

                        NameCurve8.Visible = true;
                        ColorCurve8.Visible = true;
                        cutCurve8.Visible = true;
                        dataGridView1.Columns[16].Visible = true;
                        dataGridView1.Columns[17].Visible = true;

                        chart1.Series[8].Points.AddXY(x, y);
                        break;

                    case 9:
                        NameCurve9.Text = CurveNames[9];
                        chart1.Series[9].Color = ColorPen4;
                        chart1.Series[9].LegendText = CurveNames[9];
                        ColorCurve9.BackColor = ColorPen4;
                        cutCurve9.Text = CurveNames[9];
                        cutCurve9.ForeColor = ColorPen4;

                        NameCurve9.Visible = true;
                        ColorCurve9.Visible = true;
                        cutCurve9.Visible = true;
                        dataGridView1.Columns[18].Visible = true;
                        dataGridView1.Columns[19].Visible = true;

                        chart1.Series[9].Points.AddXY(x, y);
                        break;

                    default:
                        break;

                }

                // pointsCount records each curve's point count as of its latest append; clearAll
                // and clearLast set it back to 0.
                pointsCount[nr] = chart1.Series[nr].Points.Count;
            }
        }

        /// <summary>
        /// Sets all five channel switches to false so the first sweep goes into series 0 to 4, then
        /// adds a (0, 0) point to each of the ten curves, which also creates all ten series and
        /// shows all their widgets and grid columns.
        /// </summary>
        public void initializeScopeMode()
        {
            for (int i = 0; i < 5; i++){
                scopeModeSwitch[i] = false;
            }

            for (int j = 0; j < 10; j++)
            {
                scopeModeSetPoint(j, 0, 0);
            }
            // A new Stopwatch replaces any earlier one, and start_time holds its ticks taken right
            // after Start, which scopeChart subtracts from every later reading.
            time = new Stopwatch();
            time.Start();
            start_time = time.ElapsedTicks;
        }

        /// <summary>
        /// Plots sample y of channel nr at the seconds elapsed since start_time; ticks become
        /// seconds by dividing by Stopwatch.Frequency, so 25,000,000 ticks at a frequency of
        /// 10,000,000 give x = 2.5. Channels above 4 are ignored.
        /// </summary>
        public void scopeChart(int nr, double y)//nr only from 0 to 4
        {
            actual_time = time.ElapsedTicks;
            scopeModeXTime = (double)(actual_time - start_time) / Stopwatch.Frequency;
            if (nr <= 4)
            {
                // With the switch on, the sample goes into the second-bank series nr+5 while the
                // oldest point of series nr is removed, so the previous sweep is erased from its
                // left end, one point per sample.
                if (scopeModeSwitch[nr])
                {
                    scopeModeSetPoint(nr + 5, scopeModeXTime, y);
                    if ((chart1.Series.Count > (nr + 5)) && (chart1.Series[nr].Points.Count > 0))
                    {
                        chart1.Series[nr].Points.RemoveAt(0);
                    }
                    // When the sweep reaches XMax the stopwatch restarts, all five first-bank
                    // series are cleared and all switches flip to false, so every channel changes
                    // bank at once even though only channel nr reached the limit; with XMax = 10,
                    // a sample at x = 10.02 ends the sweep.
                    if (scopeModeXTime >= XMax)
                    {
                        time.Restart();
                        for (int i = 0; i < 5; i++)
                        {
                            chart1.Series[i].Points.Clear();
                            scopeModeSwitch[i] = false;
                        }
                    }
                }
                else
                {
                    // With the switch off the roles swap: series nr receives the sample and series
                    // nr+5 loses its oldest point, and the Series.Count check skips that removal
                    // while the second bank does not exist yet.
                    scopeModeSetPoint(nr, scopeModeXTime, y);
                    if ((chart1.Series.Count > (nr + 5)) && (chart1.Series[nr + 5].Points.Count > 0))
                    {
                        chart1.Series[nr + 5].Points.RemoveAt(0);
                    }
                    // Ending a sweep here clears series 5 to 9 and sets every switch, so the
                    // following samples draw into the now empty second bank while the first bank's
                    // trace is erased.
                    if (scopeModeXTime >= XMax)
                    {
                        time.Restart();
                        for (int i = 0; i < 5; i++)
                        {
                            chart1.Series[i + 5].Points.Clear();
                            scopeModeSwitch[i]=true;
                        }
                    }
                }
                // One repaint is requested for each accepted sample, covering both the added point
                // and the removed one.
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Copies curve nr into a rows-by-2 array with X in column 0 and the first Y value in
        /// column 1. A series with no points gives a 0-by-2 array, while an nr at or beyond the
        /// series count gives a 0-by-0 array.
        /// </summary>
        public double[,] getPoints(int nr)
        {
            double[,] d;
            if (nr < chart1.Series.Count)
            {
                d = new double[chart1.Series[nr].Points.Count, 2];
                for (int i = 0; i < chart1.Series[nr].Points.Count; i++)
                {
                    d[i, 0] = chart1.Series[nr].Points[i].XValue;
                    d[i, 1] = chart1.Series[nr].Points[i].YValues[0];
                }
            }
            else d = new double[0, 0];
            return d;
        }

        /// <summary>
        /// Returns the X value and first Y value of the point at position on curve nr; if the curve
        /// does not exist, the array keeps its default values {0, 0}.
        /// </summary>
        public double[] getPoint(int nr, int position)
        {
            double[] d = new double[2];
            if (nr < chart1.Series.Count)
            {
                d[0] = chart1.Series[nr].Points[position].XValue;
                d[1] = chart1.Series[nr].Points[position].YValues[0];
            }
            return d;
        }

        /// <summary>
        /// Returns the control to its empty state: linear X axis, no series, hidden chart, default
        /// names "Curve 1" to "Curve 10", all labels and swatches hidden, grid rows removed, all
        /// twenty columns hidden, and every point count zeroed.
        /// </summary>
        public void clearAll()
        {
            chart1.ChartAreas[0].AxisX.IsLogarithmic = false;
            // With every series removed, the next scopeModeSetPoint call rebuilds the series from
            // index 0, reading the current names and IsY2local flags again.
            if (chart1.Series.Count > 0) chart1.Series.Clear();
            chart1.Invalidate();
            chart1.Visible = false;
            CurveNames[0] = "Curve 1";
            CurveNames[1] = "Curve 2";
            CurveNames[2] = "Curve 3";
            CurveNames[3] = "Curve 4";
            CurveNames[4] = "Curve 5";
            CurveNames[5] = "Curve 6";
            CurveNames[6] = "Curve 7";
            CurveNames[7] = "Curve 8";
            CurveNames[8] = "Curve 9";
            CurveNames[9] = "Curve 10";

            NameCurve0.Visible = false;
            ColorCurve0.Visible = false;
            cutCurve0.Visible = false;

            NameCurve1.Visible = false;
            ColorCurve1.Visible = false;
            cutCurve1.Visible = false;

            NameCurve2.Visible = false;
            ColorCurve2.Visible = false;
            cutCurve2.Visible = false;

            NameCurve3.Visible = false;
            ColorCurve3.Visible = false;
            cutCurve3.Visible = false;

            NameCurve4.Visible = false;
            ColorCurve4.Visible = false;
            cutCurve4.Visible = false;

            NameCurve5.Visible = false;
            ColorCurve5.Visible = false;
            cutCurve5.Visible = false;

            NameCurve6.Visible = false;
            ColorCurve6.Visible = false;
            cutCurve6.Visible = false;

            NameCurve7.Visible = false;
            ColorCurve7.Visible = false;
            cutCurve7.Visible = false;

            NameCurve8.Visible = false;
            ColorCurve8.Visible = false;
            cutCurve8.Visible = false;

            NameCurve9.Visible = false;
            ColorCurve9.Visible = false;
            cutCurve9.Visible = false;

            // Only rows are removed; the twenty columns stay and are merely hidden, so curve k
            // still finds its pair at 2k and 2k+1 when it is plotted again.
            dataGridView1.Rows.Clear();

            for (int i = 0; i <= 19; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            for (int i = 0; i <= 9; i++)
            {
                pointsCount[i] = 0;
            }

        }

        /// <summary>
        /// Removes only the highest-numbered series, resets its name, hides its widgets and its two
        /// grid columns, and zeroes its point count; grid cells already in those columns are left
        /// as they are.
        /// </summary>
        public void clearLast()
        {
            // The chart is shown first so that it stays visible while curves remain. Only removing
            // the last series (case 0) hides it again; with no series it is left as it is.
            if (chart1.Series.Count > 0)
                chart1.Visible = true;
            // The switch value is the index of the last series, so with three series it is 2 and
            // series 2 is removed; an empty chart gives -1 and more than ten series give 10 or
            // more, and both fall to default with nothing removed.
            switch (chart1.Series.Count - 1)
            {
                
                // Removing series 0 leaves the chart empty, so this case also turns the
                // logarithmic X axis off, as clearAll does, and hides the chart; the other cases
                // only request a repaint.
                case 0:
                    chart1.ChartAreas[0].AxisX.IsLogarithmic = false;
                    CurveNames[0] = "Curve 1";
                    NameCurve0.Visible = false;
                    ColorCurve0.Visible = false;
                    cutCurve0.Visible = false;
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                    pointsCount[0] = 0;
                    chart1.Series.RemoveAt(0);
                    chart1.Visible=false;
                    break;
                case 1:
                    CurveNames[1] = "Curve 2";
                    NameCurve1.Visible = false;
                    ColorCurve1.Visible = false;
                    cutCurve1.Visible = false;
                    dataGridView1.Columns[2].Visible = false;
                    dataGridView1.Columns[3].Visible = false;
                    pointsCount[1] = 0;
                    chart1.Series.RemoveAt(1);
                    chart1.Invalidate();

                    break;
                case 2:
                    CurveNames[2] = "Curve 3";
                    NameCurve2.Visible = false;
                    ColorCurve2.Visible = false;
                    cutCurve2.Visible = false;
                    dataGridView1.Columns[4].Visible = false;
                    dataGridView1.Columns[5].Visible = false;
                    pointsCount[2] = 0;
                    chart1.Series.RemoveAt(2);
                    chart1.Invalidate();
                    break;
                case 3:
                    CurveNames[3] = "Curve 4";
                    NameCurve3.Visible = false;
                    ColorCurve3.Visible = false;
                    cutCurve3.Visible = false;
                    dataGridView1.Columns[6].Visible = false;
                    dataGridView1.Columns[7].Visible = false;
                    pointsCount[3] = 0;
                    chart1.Series.RemoveAt(3);
                    chart1.Invalidate();
                    break;

                case 4:
                    CurveNames[4] = "Curve 5";
                    NameCurve4.Visible = false;
                    ColorCurve4.Visible = false;
                    cutCurve4.Visible = false;
                    dataGridView1.Columns[8].Visible = false;
                    dataGridView1.Columns[9].Visible = false;
                    pointsCount[4] = 0;
                    chart1.Series.RemoveAt(4);
                    chart1.Invalidate();
                    break;
                case 5:
                    CurveNames[5] = "Curve 6";
                    NameCurve5.Visible = false;
                    ColorCurve5.Visible = false;
                    cutCurve5.Visible = false;
                    dataGridView1.Columns[10].Visible = false;
                    dataGridView1.Columns[11].Visible = false;
                    pointsCount[5] = 0;
                    chart1.Series.RemoveAt(5);
                    chart1.Invalidate();
                    break;
                case 6:
                    CurveNames[6] = "Curve 7";
                    NameCurve6.Visible = false;
                    ColorCurve6.Visible = false;
                    cutCurve6.Visible = false;
                    dataGridView1.Columns[12].Visible = false;
                    dataGridView1.Columns[13].Visible = false;
                    pointsCount[6] = 0;
                    chart1.Series.RemoveAt(6);
                    chart1.Invalidate();
                    break;

                case 7:
                    CurveNames[7] = "Curve 8";
                    NameCurve7.Visible = false;
                    ColorCurve7.Visible = false;
                    cutCurve7.Visible = false;
                    dataGridView1.Columns[14].Visible = false;
                    dataGridView1.Columns[15].Visible = false;
                    pointsCount[7] = 0;
                    chart1.Series.RemoveAt(7);
                    chart1.Invalidate();
                    break;

                case 8:
                    CurveNames[8] = "Curve 9";
                    NameCurve8.Visible = false;
                    ColorCurve8.Visible = false;
                    cutCurve8.Visible = false;
                    dataGridView1.Columns[16].Visible = false;
                    dataGridView1.Columns[17].Visible = false;
                    pointsCount[8] = 0;
                    chart1.Series.RemoveAt(8);
                    chart1.Invalidate();
                    break;

                case 9:
                    CurveNames[9] = "Curve 10";
                    NameCurve9.Visible = false;
                    ColorCurve9.Visible = false;
                    cutCurve9.Visible = false;
                    dataGridView1.Columns[18].Visible = false;
                    dataGridView1.Columns[19].Visible = false;
                    pointsCount[9] = 0;
                    chart1.Series.RemoveAt(9);
                    chart1.Invalidate();
                    break;

                default:
                    break;

            }

        }

        /// <summary>
        /// Copies CurveNames into both label sets of all ten curves, hidden or not, and into the
        /// legend text of each series that exists; the series names themselves keep the
        /// index-and-name string set when the series were created.
        /// </summary>
        public void updateNames()
        {
            NameCurve0.Text = CurveNames[0];
            cutCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            cutCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            cutCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            cutCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            cutCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            cutCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            cutCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            cutCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            cutCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];
            cutCurve9.Text = CurveNames[9];

            for (int i = 0; i < 10; i++)
            {
                if (chart1.Series.Count > i)
                {
                    chart1.Series[i].LegendText = CurveNames[i];
                }
            }

        }

        /// <summary>
        /// Creates twenty hidden, unsortable columns as one pair per curve: even columns are
        /// read-only with a light gray background and odd columns stay editable. Selection is one
        /// cell at a time, and users cannot reorder columns or resize rows.
        /// </summary>
        private void dataGridViewIni()
        {
            dataGridView1.ColumnCount = 20;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            dataGridView1.AllowUserToOrderColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            // Stepping by 2 from 0 to 18 touches only the first column of each pair, for example
            // columns 0, 2 and 4 for curves 0, 1 and 2.
            for (int i = 0; i <= 18; i = i + 2)
            {
                dataGridView1.Columns[i].ReadOnly = true;
                dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightGray;
            }
            for (int i= 0; i<=19; i++)
            {
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridView1.Columns[i].Visible = false;
            }
        }

    }
}
