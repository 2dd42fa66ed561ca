/*
 * Exercises the axis side of Chart2D through its methods and the buttons and dialogs it opens:
 * moving curves between Y and Y2, auto scaling, linear and logarithmic X, the scaling dialog, grid
 * toggles and drag zoom. Most tests start from ChartWithY and read the results back from the first
 * chart area's axes. Dialog tests fill boxes or list checks on the opened FormScaling, then
 * confirm or cancel it, and compare the axes afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChartTool.Tests
{
    /// <summary>Second Y axis, auto scale, lin/log, the scaling dialog, grids and zoom.</summary>
    public class AxisTests
    {
        /// <summary>
        /// Builds a fresh chart whose curve 0 runs from (0, low) to (10, high), so auto scaling has
        /// a known Y range to round.
        /// </summary>
        private static Chart2D ChartWithY(double low, double high)
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 0, low);
            chart.setPoint(0, 10, high);
            return chart;
        }

        /// <summary>
        /// Every axis assertion reads the first chart area, where the control's axes live.
        /// </summary>
        private static ChartArea Area(Chart2D chart)
        {
            return chart.chart1.ChartAreas[0];
        }

        [Fact]
        public void SetY2MovesACurveToTheSecondAxisAndBack()
        {
            var chart = ChartWithY(3, 47);
            chart.setPoint(1, 0, 1);

            // Moving curve 1 to Y2 is expected to switch its series to the secondary axis, record
            // that in IsY2 and enable the Y2 axis.
            chart.setY2(1, true);
            Assert.Equal(AxisType.Secondary, chart.chart1.Series[1].YAxisType);
            Assert.True(chart.IsY2[1]);
            Assert.Equal(AxisEnabled.True, Area(chart).AxisY2.Enabled);

            chart.setY2(1, false);
            Assert.Equal(AxisType.Primary, chart.chart1.Series[1].YAxisType);
            Assert.False(chart.IsY2[1]);
            // A curve without a series is left alone.
            chart.setY2(7, true);
            Assert.False(chart.IsY2[7]);

            // Assigning the whole IsY2 array also applies it to the series that already exist,
            // moving series 0 to the secondary axis.
            chart.IsY2 = new[] { true, false, false, false, false, false, false, false, false, false };
            Assert.Equal(AxisType.Secondary, chart.chart1.Series[0].YAxisType);
        }

        [Fact]
        public void ScalingDialogListMovesASeriesToY2AndBackEvenOnCancel()
        {
            var chart = ChartWithY(3, 47);
            chart.setPoint(1, 0, 1);

            // With Y2 switched on in the dialog, checking item 1 in checkedListBox1 and confirming
            // puts series 1 on the secondary axis.
            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                ((FormScaling)f).cBY2.Checked = true;
                Ui.Find<CheckedListBox>(f, "checkedListBox1").SetItemChecked(1, true);
                Ui.Ok(f);
            });
            Assert.Equal(AxisType.Secondary, chart.chart1.Series[1].YAxisType);
            Assert.Equal(AxisEnabled.True, Area(chart).AxisY2.Enabled);

            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                Ui.Find<CheckedListBox>(f, "checkedListBox1").SetItemChecked(1, false);
                // The unchecked list item takes effect even though the dialog is cancelled, so
                // series 1 returns to the primary axis.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(AxisType.Primary, chart.chart1.Series[1].YAxisType);
        }

        [Fact]
        public void AutoscaleY2AndFixYWithY2LineUpTheSecondAxis()
        {
            var chart = ChartWithY(3, 47);
            chart.setPoint(1, 0, 0);
            chart.setPoint(1, 10, 120);
            chart.setY2(1, true);

            // autoScaling sets the Y steps first, because Fix_YwithY2 below lines Y2 up with them.
            chart.autoScaling();
            chart.autoscaleY2();
            Axis y2 = Area(chart).AxisY2;
            // Curve 1 spans 0 to 120, and Y2 comes out as 0 to 130 in steps of 20.
            Assert.Equal(new[] { 0, 130, 20.0 }, new[] { y2.Minimum, y2.Maximum, y2.Interval });

            // Fix_YwithY2 keeps the number of Y steps: Y has five steps of 10, Y2 gets five steps
            // of 30, and 130 − 5 × 30 gives the minimum of −20.
            chart.Fix_YwithY2();
            // Y spans 0..50 in steps of 10; Y2 becomes three Y spans ending at 130.
            Assert.Equal(new[] { -20, 130, 30.0 }, new[] { y2.Minimum, y2.Maximum, y2.Interval });

            // Y2 is scaled from its own curve alone, not from the larger curve on Y.
            chart = Ui.NewChart();
            // Curve 0 climbs to 1000 on Y while curve 1 stays between 0 and 1; the check below
            // expects Y2 to cover 0 to 1 but stay under 2.
            for (int i = 0; i <= 20; i++) { chart.setPoint(0, i, 50 * i); chart.setPoint(1, i, i / 20.0); }
            chart.setY2(1, true);
            chart.autoScaling();
            chart.autoscaleY2();
            y2 = Area(chart).AxisY2;
            Assert.True(y2.Minimum <= 0 && y2.Maximum >= 1 && y2.Maximum < 2);

            // A Y2 span of more than ten Y spans still stretches Y2 over all of its curve.
            chart = Ui.NewChart();
            // Y covers only 0 to 1 while curve 1 runs from −180 to 180; every point of curve 1
            // must still lie inside Y2 after Fix_YwithY2.
            for (int i = 0; i <= 20; i++) { chart.setPoint(0, i, i / 20.0); chart.setPoint(1, i, -180 + 18 * i); }
            chart.setY2(1, true);
            chart.autoScaling();
            chart.autoscaleY2();
            chart.Fix_YwithY2();
            y2 = Area(chart).AxisY2;
            Assert.All(chart.chart1.Series[1].Points, p => Assert.InRange(p.YValues[0], y2.Minimum, y2.Maximum));
        }

        [Fact]
        public void AutoScaleRoundsTheDataRangeOutwardToWholeSteps()
        {
            var chart = ChartWithY(3, 47);
            // Y data from 3 to 47 rounds out to 0..50 in steps of 10, and X data at 0 and 10 gives
            // an X axis of 0 to 11 in steps of 1.
            Ui.Click(chart, "buttonAutoScale");
            Axis y = Area(chart).AxisY;
            Assert.Equal(new[] { 0, 50, 10.0 }, new[] { y.Minimum, y.Maximum, y.Interval });
            Assert.Equal(new[] { 0, 11, 1.0 }, new[] { Area(chart).AxisX.Minimum, Area(chart).AxisX.Maximum, Area(chart).AxisX.Interval });

            // The same rounding mirrored for negative data: −47..−3 becomes −50..0.
            chart = ChartWithY(-47, -3);
            chart.autoScaling();
            y = Area(chart).AxisY;
            Assert.Equal(new[] { -50, 0, 10.0 }, new[] { y.Minimum, y.Maximum, y.Interval });

            // Equal values get a thin band instead of a zero span.
            chart = ChartWithY(2, 2);
            // With both points at 2 the band must be narrower than 1e-6 yet still strictly contain
            // 2.
            chart.autoScaling();
            y = Area(chart).AxisY;
            Assert.True(y.Maximum > 2 && y.Minimum < 2 && y.Maximum - y.Minimum < 1e-6);

            // Y is scaled from the curves on Y alone, even when curve 0 is on Y2.
            chart = ChartWithY(100, 900);
            chart.setPoint(1, 0, -5);
            chart.setPoint(1, 10, 5);
            // Curve 0 (100 to 900) moves to Y2, so Y is taken from curve 1's −5..5 alone and
            // rounds out to −6..6 in steps of 1.
            chart.setY2(0, true);
            chart.autoScaling();
            y = Area(chart).AxisY;
            Assert.Equal(new[] { -6, 6, 1.0 }, new[] { y.Minimum, y.Maximum, y.Interval });

            // Curves that start at number 2 leave series 0 and 1 empty; those are passed over.
            chart = Ui.NewChart();
            // Squares of 0 to 20 reach 400 and round up to 0..500 in steps of 100.
            for (int i = 0; i <= 20; i++) chart.setPoint(2, i, i * i);
            Ui.Click(chart, "buttonAutoScale");
            y = Area(chart).AxisY;
            Assert.Equal(new[] { 0, 500, 100.0 }, new[] { y.Minimum, y.Maximum, y.Interval });
            // With its only curve on Y2, auto scale still scales X.
            chart.setY2(2, true);
            // XMax is set to 50 first, so the check shows auto scale rewrote X, to 30 here, even
            // with no curve left on Y.
            chart.XMax = 50;
            Ui.Click(chart, "buttonAutoScale");
            Assert.Equal(30, Area(chart).AxisX.Maximum);
        }

        [Fact]
        public void LinLogSwitchesTheXAxisForPositiveXAndRefusesOtherwise()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 1);
            chart.setPoint(0, 1000, 2);

            // All X values are positive (1 and 1000), so the switch to log is accepted and the
            // axis limits match the data.
            Ui.Click(chart, "butLinLog");
            Assert.True(Area(chart).AxisX.IsLogarithmic);
            Assert.True(chart.XLOG);
            Assert.Equal(new[] { 1, 1000.0 }, new[] { Area(chart).AxisX.Minimum, Area(chart).AxisX.Maximum });

            Ui.Click(chart, "butLinLog");
            Assert.False(Area(chart).AxisX.IsLogarithmic);
            Assert.False(chart.XLOG);

            // A point at x = 0 makes log impossible; the click produces one message window with
            // the refusal text, and both the axis and XLOG stay linear.
            chart.setPoint(0, 0, 3);
            var windows = Ui.Answer(() => Ui.Click(chart, "butLinLog"), Ui.Ok);
            Assert.Equal("log only with pos x-values", windows.Single().Text);
            Assert.False(Area(chart).AxisX.IsLogarithmic);
            Assert.False(chart.XLOG);

            // Unchecking log in the scaling dialog makes a logarithmic axis linear, with no message.
            chart = Ui.NewChart();
            chart.setPoint(0, 50, 1);
            chart.setPoint(0, 1000, 2);
            Ui.Click(chart, "butLinLog");
            // Confirming the dialog with log unchecked and an X minimum of 0 turns the axis
            // linear; the dialog is the only window, so no refusal appears, and a later auto scale
            // does not bring log back.
            windows = Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                ((FormScaling)f).cBLog.Checked = false;
                ((FormScaling)f).XMintextBox.Text = "0";
                Ui.Ok(f);
            });
            Assert.False(Area(chart).AxisX.IsLogarithmic);
            Assert.Single(windows);
            Ui.Click(chart, "buttonAutoScale");
            Assert.False(Area(chart).AxisX.IsLogarithmic);
        }

        [Fact]
        public void ScalingDialogWritesItsBoxesToTheAxesAndDoubleGridHalvesTheGaps()
        {
            var chart = ChartWithY(3, 47);
            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                var s = (FormScaling)f;
                s.XMaxtextBox.Text = "20";
                s.XMintextBox.Text = "2";
                s.XGaptextBox.Text = "5";
                s.YMaxtextBox.Text = "8";
                s.YMintextBox.Text = "-8";
                s.YGaptextBox.Text = "4";
                s.YMinGaptextBox.Text = "1";
                // DoubleGapbutton halves the gaps before confirming: X 5 becomes 2.5, Y 4 becomes
                // 2 and the Y minor gap 1 becomes 0.5, as the assertions below check.
                Ui.Click(s, "DoubleGapbutton");
                Ui.Ok(f);
            });
            Axis x = Area(chart).AxisX, y = Area(chart).AxisY;
            Assert.Equal(new[] { 2, 20, 2.5, 2.5 }, new[] { x.Minimum, x.Maximum, x.Interval, x.MajorGrid.Interval });
            Assert.Equal(new[] { -8, 8, 2, 0.5 }, new[] { y.Minimum, y.Maximum, y.Interval, y.MinorGrid.Interval });
        }

        [Fact]
        public void ScalingDialogPhasePresetsFillTheY2Boxes()
        {
            var chart = ChartWithY(3, 47);
            string[] boxes = null, phase90 = null;
            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                var s = (FormScaling)f;
                // Each phase preset fills the Y2 boxes: 180 gives 180 to −180 with gap 20 and
                // minor gap 5, and 90 gives 90 to −270; both span 360.
                Ui.Find<RadioButton>(s, "rBPhase180").Checked = true;
                boxes = new[] { s.Y2MaxtextBox.Text, s.Y2MintextBox.Text, s.Y2GaptextBox.Text, s.Y2MinGaptextBox.Text };
                Ui.Find<RadioButton>(s, "rBPhase90").Checked = true;
                phase90 = new[] { s.Y2MaxtextBox.Text, s.Y2MintextBox.Text };
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { "180", "-180", "20", "5" }, boxes);
            Assert.Equal(new[] { "90", "-270" }, phase90);
        }

        [Fact]
        public void ScalingDialogEnterConfirmsAndEscapeCancels()
        {
            var chart = ChartWithY(3, 47);
            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                var s = (FormScaling)f;
                s.XMaxtextBox.Text = "30";
                // A carriage return in a box confirms the dialog, so the typed X maximum of 30 is
                // applied.
                Ui.Raise(s.XMaxtextBox, "OnKeyPress", new KeyPressEventArgs('\r'));
            });
            Assert.Equal(30, Area(chart).AxisX.Maximum);

            Ui.Answer(() => Ui.Click(chart, "buttonScaling"), f =>
            {
                var s = (FormScaling)f;
                s.XMaxtextBox.Text = "40";
                // Escape (character 27) cancels, so the 40 typed here is dropped and the maximum
                // stays 30.
                Ui.Raise(s.XMaxtextBox, "OnKeyPress", new KeyPressEventArgs((char)27));
            });
            Assert.Equal(30, Area(chart).AxisX.Maximum);
        }

        [Fact]
        public void GridButtonsSwitchMajorAndMinorGrids()
        {
            var chart = ChartWithY(3, 47);
            Axis x = Area(chart).AxisX, y = Area(chart).AxisY, y2 = Area(chart).AxisY2;
            // The two helpers read the major and minor grid switches of X, Y and Y2 in that order,
            // so each assertion checks all three axes at once.
            System.Func<bool[]> majors = () => new[] { x.MajorGrid.Enabled, y.MajorGrid.Enabled, y2.MajorGrid.Enabled };
            System.Func<bool[]> minors = () => new[] { x.MinorGrid.Enabled, y.MinorGrid.Enabled, y2.MinorGrid.Enabled };

            // The X-grid button toggles the major grids of all three axes; the Y-grid button
            // toggles the minor grids, and switching those on also turns the majors on.
            Ui.Click(chart, "checkButtonXGrid");
            Assert.Equal(new[] { true, true, true }, majors());
            Assert.Equal(new[] { false, false, false }, minors());
            Ui.Click(chart, "checkButtonXGrid");
            Assert.Equal(new[] { false, false, false }, majors());

            Ui.Click(chart, "checkButtonYGrid");
            Assert.Equal(new[] { true, true, true }, majors());
            Assert.Equal(new[] { true, true, true }, minors());
            Ui.Click(chart, "checkButtonYGrid");
            Assert.Equal(new[] { true, true, true }, majors());
            Assert.Equal(new[] { false, false, false }, minors());

            // The minor grid switched the major grid on, so the next X-grid click turns all off.
            Ui.Click(chart, "checkButtonYGrid");
            Ui.Click(chart, "checkButtonXGrid");
            // Distinct over all six switches collapsing to a single false means every grid is off.
            Assert.Equal(new[] { false }, majors().Concat(minors()).Distinct());
        }

        [Fact]
        public void ZoomButtonEnablesDragZoomAndTheSecondClickResetsTheView()
        {
            var chart = ChartWithY(3, 47);
            chart.autoScaling();
            Axis x = Area(chart).AxisX;
            // The drag runs along the vertical middle from a third of the control's width to half
            // of it.
            int y = chart.chart1.Height / 2, left = chart.chart1.Width / 3, right = chart.chart1.Width / 2;
            double before = x.PixelPositionToValue(left);

            Ui.Click(chart, "checkButtonZoom");
            Assert.True(Area(chart).CursorX.IsUserSelectionEnabled && x.ScaleView.Zoomable);
            Ui.MouseAt(chart.chart1, "OnMouseDown", left, y);
            Ui.MouseAt(chart.chart1, "OnMouseMove", right, y);
            Ui.MouseAt(chart.chart1, "OnMouseUp", right, y);
            // After the drag the left pixel maps to a larger X value, showing the view zoomed into
            // the selected range.
            Assert.True(x.PixelPositionToValue(left) > before + 0.1);

            Ui.Click(chart, "checkButtonZoom");
            Assert.False(Area(chart).CursorX.IsUserSelectionEnabled || x.ScaleView.Zoomable);
            // The second zoom click turns selection and zooming off and resets the view, so the
            // pixel maps back to its earlier value to six decimals.
            Assert.Equal(before, x.PixelPositionToValue(left), 6);
        }
    }
}
