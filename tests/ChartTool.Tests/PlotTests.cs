/*
 * Checks the data side of Chart2D: plotting with setPoint and realTimeChart, reading points back,
 * clearing curves, scope mode, and saving and loading through the buttons. The assembly attribute
 * makes xunit run every test in this assembly one at a time rather than in parallel. Each test
 * builds its own control and asserts on the chart's series, the legend labels and the counters the
 * control exposes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChartTool.Tests
{
    /// <summary>Plotting, reading back, clearing, scope mode, save and load.</summary>
    public class PlotTests
    {
        [Fact]
        public void SetPointPlotsCurvesWithTheirLegendEntries()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 2);
            chart.setPoint(0, 3, 4);
            // realTimeChart adds curve 1, which appears after startDrawing; its label NameCurve1
            // shows the default name "Curve 2" and a red swatch, while NameCurve2 stays hidden.
            chart.realTimeChart(1, 5, 6);
            chart.startDrawing();

            Assert.Equal(2, chart.chart1.Series.Count);
            Assert.Equal(2, chart.chart1.Series[0].Points.Count);
            Assert.Equal("Curve 2", chart.chart1.Series[1].LegendText);
            Assert.True(Ui.Find<Label>(chart, "NameCurve1").Visible);
            Assert.Equal("Curve 2", Ui.Find<Label>(chart, "NameCurve1").Text);
            Assert.Equal(Color.Red, Ui.Find<Panel>(chart, "ColorCurve1").BackColor);
            Assert.False(Ui.Find<Label>(chart, "NameCurve2").Visible);
        }

        [Fact]
        public void SetPointClampsYCreatesLowerCurvesAndDropsCurvesPastNine()
        {
            var chart = Ui.NewChart();
            // Y values beyond ±1e28 are clamped to ±1e28; plotting curve 3 creates series 0 to 3,
            // so Counter is 4 while series 0 stays empty, and curve 10 is dropped.
            chart.setPoint(3, 0, 5e30);
            chart.setPoint(3, 1, -5e30);
            chart.setPoint(10, 0, 1);

            Assert.Equal(4, chart.Counter);
            Assert.Equal(1e28, chart.getPoint(3, 0)[1]);
            Assert.Equal(-1e28, chart.getPoint(3, 1)[1]);
            Assert.Equal(0, chart.chart1.Series[0].Points.Count);
        }

        [Fact]
        public void ReadBackGivesPointsCountsAndCurveNumber()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 2);
            chart.setPoint(0, 3, 4);
            chart.setPoint(1, 5, 6);

            // getPoints gives one row per point as (x, y); CurvePoints holds each curve's point
            // count, here 2, 1 and 0.
            Assert.Equal(new double[,] { { 1, 2 }, { 3, 4 } }, chart.getPoints(0));
            Assert.Equal(new double[] { 5, 6 }, chart.getPoint(1, 0));
            Assert.Equal(new[] { 2, 1, 0 }, chart.CurvePoints.Take(3));
            Assert.Equal(2, chart.Counter);
            // A curve with no series reads as empty.
            Assert.Equal(new double[0, 0], chart.getPoints(5));
            Assert.Equal(new double[] { 0, 0 }, chart.getPoint(5, 0));
        }

        [Fact]
        public void ClearButtonsRemoveCurvesAndReportTheCountLeft()
        {
            var chart = Ui.NewChart();
            var counts = new List<int>();
            // CounterChanged reports the count left after each clear, so the list should read 1
            // then 0.
            chart.CounterChanged += (s, e) => counts.Add(e.Counter);
            chart.setPoint(0, 1, 2);
            chart.setPoint(1, 1, 2);
            chart.CurveNames[1] = "Pressure";

            // Clearing the last curve also resets its custom name to the default and zeroes its
            // point count.
            Ui.Click(chart, "buttonLastClear");
            Assert.Equal(1, chart.Counter);
            Assert.Equal("Curve 2", chart.CurveNames[1]);
            Assert.False(Ui.Find<Label>(chart, "NameCurve1").Visible);
            Assert.Equal(0, chart.CurvePoints[1]);

            Ui.Click(chart, "buttonAllClear");
            Assert.Equal(0, chart.Counter);
            Assert.False(chart.chart1.Visible);
            Assert.False(Ui.Find<Label>(chart, "NameCurve0").Visible);
            Assert.Equal(new[] { 1, 0 }, counts);
        }

        [Fact]
        public void ClearLastKeepsTheLogAxisUntilTheLastCurveGoes()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 2);
            chart.setPoint(1, 10, 2);
            chart.chart1.ChartAreas[0].AxisX.IsLogarithmic = true;

            // With two curves the first clearLast keeps log X; removing the last curve makes X
            // linear, and a third call on an empty chart leaves Counter at 0.
            chart.clearLast();
            Assert.True(chart.chart1.ChartAreas[0].AxisX.IsLogarithmic);
            chart.clearLast();
            Assert.False(chart.chart1.ChartAreas[0].AxisX.IsLogarithmic);
            chart.clearLast();
            Assert.Equal(0, chart.Counter);
        }

        [Fact]
        public void ScopeModeDrawsIntoTheFirstSeriesThenAfterTheWrapIntoTheMirrors()
        {
            var chart = Ui.NewChart();
            chart.initializeScopeMode();
            Assert.Equal(10, chart.Counter);
            chart.XMax = 0.2;

            // With XMax at 0.2, the first sample becomes the second point of series 0, leaving
            // mirror series 5 with no points.
            chart.scopeChart(0, 7);
            Assert.Equal(7, chart.getPoints(0)[1, 1]);
            // The mirror's old pass loses its oldest point.
            Assert.Equal(0, chart.chart1.Series[5].Points.Count);

            // The 250 ms pause is longer than the XMax of 0.2, and the next sample then sets every
            // scopeModeSwitch flag.
            Thread.Sleep(250);
            chart.scopeChart(0, 8);
            Assert.True(chart.scopeModeSwitch.All(on => on));
            Assert.Equal(0, chart.chart1.Series[9].Points.Count);

            chart.scopeChart(0, 9);
            // From then on samples go into the mirrors: 9 becomes the first point of series 5, and
            // series 0 keeps 2 points.
            Assert.Equal(9, chart.getPoints(5)[0, 1]);
            Assert.Equal(2, chart.chart1.Series[0].Points.Count);
        }

        [Fact]
        public void SavedChartLoadsBackIntoAClearedControl()
        {
            // A unique temp name keeps this file apart from any other; it is deleted at the end.
            string path = Path.Combine(Path.GetTempPath(), "chart2d-test-" + System.Guid.NewGuid() + ".xml");
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 2.5);
            chart.setPoint(0, 2, 3.5);
            chart.setPoint(1, 4, 5);
            chart.CurveNames[0] = "Pressure";
            chart.updateNames();
            Ui.Answer(() => Ui.Click(chart, "buttonSave"), Ui.File(path, "Save"));
            Assert.True(File.Exists(path));

            var other = Ui.NewChart();
            // Loading into a second control must reproduce the points, the custom name on the
            // label, the point counts and the red colour of series 1.
            Ui.Answer(() => Ui.Click(other, "buttonLoad"), Ui.File(path, "Open"));

            Assert.Equal(chart.getPoints(0), other.getPoints(0));
            Assert.Equal(chart.getPoints(1), other.getPoints(1));
            Assert.Equal("Pressure", other.CurveNames[0]);
            Assert.Equal("Pressure", Ui.Find<Label>(other, "NameCurve0").Text);
            Assert.Equal(new[] { 2, 1 }, other.CurvePoints.Take(2));
            Assert.Equal(Color.Red.ToArgb(), other.chart1.Series[1].Color.ToArgb());
            File.Delete(path);
        }

        [Fact]
        public void LoadCancelledAtThePromptKeepsTheCurvesAndOpensNoFile()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 1, 2);

            // Cancelling the first prompt means no file dialog follows, so only that one window
            // appears and the curve remains.
            var windows = Ui.Answer(() => Ui.Click(chart, "buttonLoad"), f => f.DialogResult = DialogResult.Cancel);

            Assert.Single(windows);
            Assert.Equal(1, chart.Counter);
        }
    }
}
