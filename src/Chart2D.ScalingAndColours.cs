using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool
{
    public partial class Chart2D : UserControl
    {
        /// <summary>
        /// For each chart area that has points, collects the area's series and takes the X and Y
        /// bounds over the series not on the secondary Y axis. It rounds the bounds outward to a
        /// power-of-ten gap, writes limits, intervals and grid steps to the first chart area's
        /// axes, and copies the values read back from those axes into the scaling form's text
        /// boxes. The X axis is scaled linearly, in decades when xlogdesired is set and every X is
        /// positive, or left as it is when xlogdesired is set and some X is zero or negative.
        /// </summary>
        public void autoScaling()
        {
            int pow, mul;

            Double xmax, xmin, ymax, ymin, dummy;
            // One list per chart area, filled by matching each series' ChartArea name; stays null
            // when the chart has no areas, in which case the loop below does not run.
            List<System.Windows.Forms.DataVisualization.Charting.Series>[] seriesInChartAreas = null;
            if (chart1.ChartAreas.Count > 0)
            {
                seriesInChartAreas = new List<System.Windows.Forms.DataVisualization.Charting.Series>[chart1.ChartAreas.Count];
                for (int i = 0; i < seriesInChartAreas.Length; i++)
                    seriesInChartAreas[i] = new List<System.Windows.Forms.DataVisualization.Charting.Series>();
            }
            for (int k = 0; k < chart1.ChartAreas.Count; k++)
            {
                foreach (var series in chart1.Series)
                {
                    if (series.ChartArea == chart1.ChartAreas[k].Name)
                        seriesInChartAreas[k].Add(series);
                }
                // An area whose curves have no points yet leaves the axes as they are.
                if (seriesInChartAreas[k].Exists(s => s.Points.Count > 0))
                {
                    // The starting bounds come from the first primary-axis series with points; if
                    // the area holds only secondary-axis series, they come from the first of those
                    // instead, and the loop below then adds nothing to them.
                    Series first = seriesInChartAreas[k].Find(s => s.YAxisType != AxisType.Secondary && s.Points.Count > 0) ?? seriesInChartAreas[k].Find(s => s.Points.Count > 0);
                    xmax = first.Points.FindMaxByValue("X").XValue;
                    xmin = first.Points.FindMinByValue("X").XValue;
                    // FindMaxByValue and FindMinByValue without an argument compare the first Y
                    // value, so these are the Y extremes of that series.
                    ymax = first.Points.FindMaxByValue().YValues[0];
                    ymin = first.Points.FindMinByValue().YValues[0];
                    foreach (Series series in seriesInChartAreas[k])
                    {
                        if (series.YAxisType != AxisType.Secondary && series.Points.Count > 0)
                        {
                            // Each series is searched twice per bound, once to compare and once to
                            // assign.
                            if (xmax < series.Points.FindMaxByValue("X").XValue)
                                xmax = series.Points.FindMaxByValue("X").XValue;
                            if (xmin > series.Points.FindMinByValue("X").XValue)
                                xmin = series.Points.FindMinByValue("X").XValue;
                            if (ymax < series.Points.FindMaxByValue().YValues[0])
                                ymax = series.Points.FindMaxByValue().YValues[0];
                            if (ymin > series.Points.FindMinByValue().YValues[0])
                                ymin = series.Points.FindMinByValue().YValues[0];
                        }
                    }
                    // The Y gap is derived from the span of the data, not from its largest
                    // magnitude as in autoscaleY2.
                    dummy = Math.Abs(ymax - ymin);
                    if (dummy > 1.0E-9)
                    {
                        // The gap is ten to the truncated log10 of half the span; the extra -1 for
                        // spans below 2 offsets the cast truncating negative logs toward zero. For
                        // ymin 3 and ymax 47: span 44, log10(22) = 1.34 gives pow 1 and gap 10;
                        // yMax = 10 * (int)(4.7 + 1) = 50 and yMin = 10 * (int)(0.3) = 0.
                        if (dummy < 2) mul = -1; else mul = 0;
                        pow = (int)(Math.Log(dummy / 2.0) / Math.Log(10.0) + mul);
                        yGap = Math.Round(Math.Exp(Math.Log(10.0) * pow), 10);
                        // Adding 1 before truncating pushes a positive maximum up to the next
                        // multiple, even when it already sits on one (50 becomes 60); for a
                        // negative minimum the -1 pushes it down, so -3 gives (int)(-1.3) = -1 and
                        // yMin = -10.
                        if (ymax > 0) mul = 1; else mul = 0;
                        yMax = yGap * (int)(ymax / yGap + mul);
                        if (ymin >= 0) mul = 0; else mul = -1;
                        yMin = yGap * (int)(ymin / yGap + mul);
                    }
                    else
                    {
                        // A span under 1e-9 would give a gap near zero, so the axis is instead
                        // opened 1e-8 either side of the data with a fixed gap of 2e-9.
                        yMax = ymax + 1.0E-8;
                        yMin = ymin - 1.0E-8;
                        yGap = 2.0E-9;
                    }

                    if (!xlogdesired)
                    {
                        dummy = Math.Abs(xmax - xmin);
                        if (dummy > 1.0E-9)
                        {
                            // Unlike the Y test this uses <=, so a span of exactly 2 gives an X
                            // gap of 0.1 but a Y gap of 1.
                            if (dummy <= 2) mul = -1; else mul = 0;
                            pow = (int)(Math.Log(dummy / 2.0) / Math.Log(10.0) + mul);
                            xGap = Math.Round(Math.Exp(Math.Log(10.0) * pow), 10);

                            if (xmax > 0) mul = 1; else mul = 0;
                            xMax = xGap * (int)(xmax / xGap + mul);
                            if (xmin >= 0) mul = 0; else mul = -1;
                            xMin = xGap * (int)(xmin / xGap + mul);
                        }
                        else
                        {
                            xMax = xmax + 1.0E-8;
                            xMin = xmin - 1.0E-8;
                            xGap = 2.0E-9;
                        }
                        chart1.ChartAreas[0].AxisX.Minimum = xMin;
                        chart1.ChartAreas[0].AxisX.Maximum = xMax;
                        chart1.ChartAreas[0].AxisX.Interval = xGap;
                        chart1.ChartAreas[0].AxisX.MajorGrid.Interval = xGap;
                        chart1.ChartAreas[0].AxisX.MinorGrid.Interval = xGap / 5.0;
                        // The text boxes are filled from the axis properties, not from the local
                        // values, so the form shows what the chart holds.
                        frmscaling.XGaptextBox.Text = chart1.ChartAreas[0].AxisX.Interval.ToString();
                        frmscaling.XminGaptextBox.Text = chart1.ChartAreas[0].AxisX.MinorGrid.Interval.ToString();

                        frmscaling.XMaxtextBox.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();
                        frmscaling.XMintextBox.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                        chart1.ChartAreas[0].AxisX.IsLogarithmic = false;
                    }

                    else if (xmin > 0)
                    {
                        // The factors move both ends slightly inward before taking logs, so an
                        // exact power of ten stays the axis end. For X from 1 to 100: xmaxLog is
                        // just under 2, the gap is 0.1, xMax = 0.1 * (int)(19.999... + 1) = 2,
                        // giving 100; without the factor it would be 2.1. Likewise xmin 0.1 gives
                        // xMin = -1 rather than -1.1.
                        double xmaxLog = Math.Log10(xmax * 0.99999999999);

                        double xminLog = Math.Log10(xmin * 1.00000000001);


                        // In this branch the gap depends on the larger absolute log, not on the
                        // span between the two logs.
                        if (Math.Abs(xmaxLog) > Math.Abs(xminLog))
                            dummy = Math.Abs(xmaxLog);
                        else dummy = Math.Abs(xminLog);
                        if (dummy <= 2) mul = -1; else mul = 0;
                        pow = (int)(Math.Log(dummy / 2.0) / Math.Log(10.0) + mul);
                        xGap = Math.Round(Math.Exp(Math.Log(10.0) * pow), 10);

                        if (xmaxLog > 0) mul = 1; else mul = 0;
                        xMax = xGap * (int)(xmaxLog / xGap + mul);
                        if (xminLog >= 0) mul = 0; else mul = -1;
                        xMin = xGap * (int)(xminLog / xGap + mul);


                        chart1.ChartAreas[0].AxisX.Minimum = Math.Pow(10.0, xMin);
                        // When both ends round to the same exponent, the maximum is set a tenth of
                        // a decade higher so the axis keeps a nonzero width.
                        if (xMin == xMax) chart1.ChartAreas[0].AxisX.Maximum = Math.Pow(10.0, xMin + 0.1);
                        else
                            chart1.ChartAreas[0].AxisX.Maximum = Math.Pow(10.0, xMax);
                        // On a logarithmic axis the interval counts decades, so 1.0 puts a label
                        // and grid line at each power of ten.
                        chart1.ChartAreas[0].AxisX.Interval = 1.0;

                        chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 1.0;
                        chart1.ChartAreas[0].AxisX.MinorGrid.Interval = 1.0;

                        frmscaling.XGaptextBox.Text = chart1.ChartAreas[0].AxisX.Interval.ToString();
                        frmscaling.XminGaptextBox.Text = chart1.ChartAreas[0].AxisX.MinorGrid.Interval.ToString();

                        frmscaling.XMaxtextBox.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();
                        frmscaling.XMintextBox.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                        chart1.ChartAreas[0].AxisX.IsLogarithmic = true;
                        XLOG = xlogdesired;
                    }

                    chart1.ChartAreas[0].AxisY.Minimum = yMin;
                    chart1.ChartAreas[0].AxisY.Maximum = yMax;
                    chart1.ChartAreas[0].AxisY.Interval = yGap;
                    chart1.ChartAreas[0].AxisY.MajorGrid.Interval = yGap;
                    chart1.ChartAreas[0].AxisY.MinorGrid.Interval = yGap / 5.0;
                    // Cursor steps are a tenth of the major gaps; in the log branch xGap is in
                    // log10 units, not in data units.
                    chart1.ChartAreas[0].CursorX.Interval = xGap / 10.0;
                    chart1.ChartAreas[0].CursorY.Interval = yGap / 10.0;
                    frmscaling.tBCursorX.Text = chart1.ChartAreas[0].CursorX.Interval.ToString();
                    frmscaling.YGaptextBox.Text = chart1.ChartAreas[0].AxisY.Interval.ToString();
                    frmscaling.YMinGaptextBox.Text = chart1.ChartAreas[0].AxisY.MinorGrid.Interval.ToString();
                    frmscaling.tBCursorY.Text = chart1.ChartAreas[0].CursorY.Interval.ToString();
                    frmscaling.YMaxtextBox.Text = chart1.ChartAreas[0].AxisY.Maximum.ToString();
                    frmscaling.YMintextBox.Text = chart1.ChartAreas[0].AxisY.Minimum.ToString();
                    // Redraws the chart with the new axis settings.
                    chart1.Invalidate();
                }
            }
        }
        /// <summary>
        /// Scales AxisY2 from the series on the secondary axis, and the X axis as well when it is
        /// linear. Series without points are passed over.
        /// </summary>
        public void autoscaleY2()
        {
            // Unlike autoScaling, the bounds here come from the secondary-axis series.
            int pow, mul;
            Double xmax, xmin, ymax, ymin, dummy;
            double xmax2, xmin2, y2Gap;
            List<System.Windows.Forms.DataVisualization.Charting.Series>[] seriesInChartAreas = null;
            if (chart1.ChartAreas.Count > 0)
            {
                seriesInChartAreas = new List<System.Windows.Forms.DataVisualization.Charting.Series>[chart1.ChartAreas.Count];
                for (int i = 0; i < seriesInChartAreas.Length; i++)
                    seriesInChartAreas[i] = new List<System.Windows.Forms.DataVisualization.Charting.Series>();
            }
            for (int k = 0; k < chart1.ChartAreas.Count; k++)
            {
                foreach (System.Windows.Forms.DataVisualization.Charting.Series series in chart1.Series)
                {
                    if (series.ChartArea == chart1.ChartAreas[k].Name)
                        seriesInChartAreas[k].Add(series);
                }
                // An area whose curves have no points yet leaves the axes as they are.
                if (seriesInChartAreas[k].Exists(s => s.Points.Count > 0))
                {
                    // The first secondary-axis series with points sets the starting bounds; if
                    // there is none, any series with points is used, and its values then stand
                    // alone since the loop below only adds secondary-axis series.
                    Series first = seriesInChartAreas[k].Find(s => s.YAxisType == AxisType.Secondary && s.Points.Count > 0) ?? seriesInChartAreas[k].Find(s => s.Points.Count > 0);
                    xmax = first.Points.FindMaxByValue("X").XValue;
                    xmin = first.Points.FindMinByValue("X").XValue;
                    ymax = first.Points.FindMaxByValue().YValues[0];
                    ymin = first.Points.FindMinByValue().YValues[0];
                    foreach (System.Windows.Forms.DataVisualization.Charting.Series series in seriesInChartAreas[k])
                    {
                        if (series.YAxisType == AxisType.Secondary && series.Points.Count > 0)
                        {
                            if (xmax < series.Points.FindMaxByValue("X").XValue)
                                xmax = series.Points.FindMaxByValue("X").XValue;
                            if (xmin > series.Points.FindMinByValue("X").XValue)
                                xmin = series.Points.FindMinByValue("X").XValue;
                            if (ymax < series.Points.FindMaxByValue().YValues[0])
                                ymax = series.Points.FindMaxByValue().YValues[0];
                            if (ymin > series.Points.FindMinByValue().YValues[0])
                                ymin = series.Points.FindMinByValue().YValues[0];
                        }
                    }
                    {
                        // The Y2 gap is taken from the larger absolute Y value, not from the span.
                        // For ymin 3 and ymax 47: dummy 47, log10(23.5) = 1.37 gives y2Gap 10,
                        // y2Max 50 and y2Min 0.
                        if (Math.Abs(ymax) > Math.Abs(ymin))
                            dummy = Math.Abs(ymax);
                        else dummy = Math.Abs(ymin);
                        if (dummy < 2) mul = -1; else mul = 0;
                        pow = (int)(Math.Log(dummy / 2.0) / Math.Log(10.0) + mul);
                        y2Gap = Math.Round(Math.Exp(Math.Log(10.0) * pow), 10);
                        if (ymax > 0) mul = 1; else mul = 0;
                        y2Max = y2Gap * (int)(ymax / y2Gap + mul);
                        if (ymin >= 0) mul = 0; else mul = -1;
                        y2Min = y2Gap * (int)(ymin / y2Gap + mul);
                    }


                    // X is rescaled here only while the axis is linear, again from the larger
                    // absolute X value; a logarithmic X axis is left as autoScaling set it.
                    if (!chart1.ChartAreas[0].AxisX.IsLogarithmic)
                    {
                        if (Math.Abs(xmax) > Math.Abs(xmin))
                            dummy = Math.Abs(xmax);
                        else dummy = Math.Abs(xmin);
                        if (dummy <= 2) mul = -1; else mul = 0;
                        pow = (int)(Math.Log(dummy / 2.0) / Math.Log(10.0) + mul);
                        // The X gap goes into dummy and straight onto the axis, so the xGap field
                        // is not changed by this method.
                        dummy = Math.Round(Math.Exp(Math.Log(10.0) * pow), 10);
                        if (xmax > 0) mul = 1; else mul = 0;
                        xmax2 = dummy * (int)(xmax / dummy + mul);
                        if (xmin >= 0) mul = 0; else mul = -1;
                        xmin2 = dummy * (int)(xmin / dummy + mul);
                        chart1.ChartAreas[0].AxisX.Minimum = xmin2;
                        if (xmin2 == xmax2) chart1.ChartAreas[0].AxisX.Maximum = xmin2 + 0.1;
                        else
                            chart1.ChartAreas[0].AxisX.Maximum = xmax2;
                        chart1.ChartAreas[0].AxisX.Interval = dummy;
                        chart1.ChartAreas[0].AxisX.MinorGrid.Interval = dummy / 5.0;
                        frmscaling.XGaptextBox.Text = chart1.ChartAreas[0].AxisX.Interval.ToString();
                        frmscaling.XminGaptextBox.Text = chart1.ChartAreas[0].AxisX.MinorGrid.Interval.ToString();
                        // The cursor step is only displayed here; this method does not change
                        // CursorX.Interval.
                        frmscaling.tBCursorX.Text = chart1.ChartAreas[0].CursorX.Interval.ToString();
                        frmscaling.XMaxtextBox.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();
                        frmscaling.XMintextBox.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                    }
                    
                    chart1.ChartAreas[0].AxisY2.Minimum = y2Min;
                    // Equal limits would leave the axis with no span, so the maximum is raised by
                    // 0.1.
                    if (y2Min == y2Max) chart1.ChartAreas[0].AxisY2.Maximum = y2Min + 0.1;
                    else 
                    chart1.ChartAreas[0].AxisY2.Maximum = y2Max;
                    // The axis uses twice the computed gap, so the example above gets a Y2
                    // interval of 20 and a minor grid step of 4.
                    chart1.ChartAreas[0].AxisY2.Interval = y2Gap * 2.0;
                    chart1.ChartAreas[0].AxisY2.MinorGrid.Interval = y2Gap * 2.0 / 5.0;
                    frmscaling.Y2GaptextBox.Text = chart1.ChartAreas[0].AxisY2.Interval.ToString();
                    frmscaling.Y2MinGaptextBox.Text = chart1.ChartAreas[0].AxisY2.MinorGrid.Interval.ToString();
                    frmscaling.Y2MaxtextBox.Text = chart1.ChartAreas[0].AxisY2.Maximum.ToString();
                    frmscaling.Y2MintextBox.Text = chart1.ChartAreas[0].AxisY2.Minimum.ToString();
                    
                    chart1.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Fits the Y2 axis to the Y axis so their grid lines coincide: Y2 keeps its maximum, its
        /// minimum is lowered until its span is a whole multiple of the Y span, and its intervals
        /// are the Y intervals times that multiple. It reads the yMax, yMin, y2Max and y2Min
        /// fields, so autoScaling and autoscaleY2 must have set them first, and it does nothing
        /// while AxisY2 is not enabled.
        /// </summary>
        public void Fix_YwithY2()
        {
            if (chart1.ChartAreas[0].AxisY2.Enabled == AxisEnabled.True)
            {
                var y1range = (yMax - yMin);
                var y2range = (y2Max - y2Min);
                var y2newmin = 0.0;
                long mult = 1;
                if (y2range != 0)
                {
                    // The multiple is the ratio rounded up, at least 1. For example, Y
                    // spanning 0..50 and Y2 spanning 0..120 gives mult = 3, so the new Y2 minimum
                    // is 120 - 150 = -30 and the Y2 interval is three times the Y interval.
                    mult = (long)Math.Ceiling(y2range / y1range);
                    // A negative ratio, which arises when the two spans have opposite signs, falls
                    // back to a multiple of 1.
                    if (mult < 0) mult = 1;
                    y2newmin = y2Max - mult * y1range;
                    chart1.ChartAreas[0].AxisY2.Minimum = y2newmin;
                }
                // With a zero Y2 span mult stays 1, so Y2 takes the Y intervals unchanged and
                // keeps its minimum.
                chart1.ChartAreas[0].AxisY2.Interval = chart1.ChartAreas[0].AxisY.Interval * mult;
                chart1.ChartAreas[0].AxisY2.MinorGrid.Interval = chart1.ChartAreas[0].AxisY.MinorGrid.Interval * mult;
                frmscaling.Y2GaptextBox.Text = chart1.ChartAreas[0].AxisY2.Interval.ToString();
                frmscaling.Y2MinGaptextBox.Text = chart1.ChartAreas[0].AxisY2.MinorGrid.Interval.ToString();
                frmscaling.Y2MaxtextBox.Text = chart1.ChartAreas[0].AxisY2.Maximum.ToString();
                frmscaling.Y2MintextBox.Text = chart1.ChartAreas[0].AxisY2.Minimum.ToString();
            }
        }

        /// <summary>
        /// Chart area and chart take the same colour, so the whole control background changes
        /// together; with no chart area the dialog is not shown at all.
        /// </summary>
        private void buttonBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            if (chart1.ChartAreas.Count > 0)
            {
                colorDialog1.FullOpen = true;
                colorDialog1.Color = chart1.ChartAreas[0].BackColor;
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    chart1.ChartAreas[0].BackColor = colorDialog1.Color;
                    chart1.BackColor = colorDialog1.Color;
                }
            }
        }

        private void checkButtonColorBlack_Click(object sender, EventArgs e)
        {
            // Opens the colour change form without blocking this control.
            frmColChange.Show();
        }
        /// <summary>
        /// Toggles the line width of every series between 1 and 3 pixels; any PenScale other than 1
        /// becomes 1. With no series, PenScale is left unchanged.
        /// </summary>
        private void checkButtonPenScale_Click(object sender, EventArgs e)
        {

            if (chart1.Series.Count > 0)
            {
                if (PenScale == 1f) PenScale = 3f;
                else
                    PenScale = 1f;



                foreach (var item in chart1.Series)
                {
                    // The cast truncates, so a fractional PenScale gives the next lower whole
                    // width.
                    item.BorderWidth = (int)PenScale;
                }
            }
        }
        private void buttonLastClear_Click(object sender, EventArgs e)
        {
            clearLast();
            // Listeners are told the number of series left after clearLast.
            OnCounterChange(new CounterChangedEventArgs(chart1.Series.Count));
        }
        private void buttonAllClear_Click(object sender, EventArgs e)
        {
            clearAll();
            // After clearAll the reported count is whatever chart1.Series.Count then holds.
            OnCounterChange(new CounterChangedEventArgs(chart1.Series.Count));
        }
        private void buttonInfo_Click(object sender, EventArgs e)
        {

            // Shown modally, so the control waits until the about box closes.
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        /// <summary>
        /// Switches the X axis between linear and logarithmic and rescales. Switching to log calls
        /// autoScaling with the flags set; if the resulting axis minimum is not positive, a message
        /// is shown and the flags are reset so a second autoScaling restores linear scaling.
        /// </summary>
        private void butLinLog_Click(object sender, EventArgs e)
        {
            if (chart1.ChartAreas[0].AxisX.IsLogarithmic)
            {
                chart1.ChartAreas[0].AxisX.IsLogarithmic = false;
                XLOG = false;
                xlogdesired = false;
                // IsLogarithmic is cleared first, and autoScaling then takes its linear branch
                // because xlogdesired is false.
                autoScaling();
            }
            else
            {
                XLOG = true;
                xlogdesired = true;
                autoScaling();
                // autoScaling sets IsLogarithmic only when all X values are positive; this test
                // reads the resulting minimum to decide whether logarithmic display can stay.
                if (chart1.ChartAreas[0].AxisX.Minimum > 0)
                    chart1.ChartAreas[0].AxisX.IsLogarithmic = true;
                else
                {
                    // The same string loggehtnicht serves as both the message text and the
                    // caption.
                    MessageBox.Show(loggehtnicht, loggehtnicht, MessageBoxButtons.OK);
                    XLOG = false;
                    xlogdesired = false;
                    autoScaling();
                }
            }
        }
        /// <summary>
        /// Copies the ten pen colours into the curve swatches and into ColorBeforBW, indexed 0 to 9
        /// by curve number, so ColorBeforBW must hold at least ten entries.
        /// </summary>
        private void InitColor()
        {
            ColorCurve0.BackColor = ColorPen0;
            ColorCurve1.BackColor = ColorPen1;
            ColorCurve2.BackColor = ColorPen2;
            ColorCurve3.BackColor = ColorPen3;
            ColorCurve4.BackColor = ColorPen4;
            ColorCurve5.BackColor = ColorPen5;
            ColorCurve6.BackColor = ColorPen6;
            ColorCurve7.BackColor = ColorPen7;
            ColorCurve8.BackColor = ColorPen8;
            ColorCurve9.BackColor = ColorPen9;
            ColorBeforBW[0] = ColorPen0;
            ColorBeforBW[1] = ColorPen1;
            ColorBeforBW[2] = ColorPen2;
            ColorBeforBW[3] = ColorPen3;
            ColorBeforBW[4] = ColorPen4;
            ColorBeforBW[5] = ColorPen5;
            ColorBeforBW[6] = ColorPen6;
            ColorBeforBW[7] = ColorPen7;
            ColorBeforBW[8] = ColorPen8;
            ColorBeforBW[9] = ColorPen9;
        }
        /// <summary>
        /// Picks the colour of curve 0. The swatch, the pen, the label text and the series all take
        /// the chosen colour. Cancelling the dialog leaves everything unchanged. While the curve
        /// has no series yet, the pen keeps the colour for it. The handlers for curves 1 to 7
        /// follow the same pattern with their own index.
        /// </summary>
        private void ColorCurve0_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            // Starting the dialog on the current pen colour means accepting it without changes
            // keeps the colour.
            colorDialog1.Color = ColorPen0;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve0.BackColor = colorDialog1.Color;
                ColorPen0 = colorDialog1.Color;
                cutCurve0.ForeColor = colorDialog1.Color;
                // Curve 0 maps to series 0; the count test keeps the index inside the collection.
                if (chart1.Series.Count > 0)
                    chart1.Series[0].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve1_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen1;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve1.BackColor = colorDialog1.Color;
                ColorPen1 = colorDialog1.Color;
                cutCurve1.ForeColor = colorDialog1.Color;
                // The guard grows with the index, so curve 1 needs at least two series before one
                // is recoloured.
                if (chart1.Series.Count > 1)
                    chart1.Series[1].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve2_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen2;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve2.BackColor = colorDialog1.Color;
                ColorPen2 = colorDialog1.Color;
                cutCurve2.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 2)
                    chart1.Series[2].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve3_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen3;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve3.BackColor = colorDialog1.Color;
                ColorPen3 = colorDialog1.Color;
                cutCurve3.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 3)
                    chart1.Series[3].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve4_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen4;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve4.BackColor = colorDialog1.Color;
                ColorPen4 = colorDialog1.Color;
                cutCurve4.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 4)
                    chart1.Series[4].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve5_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen5;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve5.BackColor = colorDialog1.Color;
                ColorPen5 = colorDialog1.Color;
                cutCurve5.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 5)
                    chart1.Series[5].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve6_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen6;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve6.BackColor = colorDialog1.Color;
                ColorPen6 = colorDialog1.Color;
                cutCurve6.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 6)
                    chart1.Series[6].Color = colorDialog1.Color;
            }
        }
        private void ColorCurve7_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen7;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve7.BackColor = colorDialog1.Color;
                ColorPen7 = colorDialog1.Color;
                cutCurve7.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 7)
                    chart1.Series[7].Color = colorDialog1.Color;
            }
        }

    }
}
