using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChartTool.Tests
{
    public class PlotTests
    {
        [Fact]
        public void SetPointPlotsTwoCurvesAndGetPointsReadsThemBack()
        {
            var chart = new Chart2D();
            chart.setPoint(0, 1, 2);
            chart.setPoint(0, 3, 4);
            chart.setPoint(1, 5, 6);
            chart.startDrawing();
            Assert.Equal(2, chart.chart1.Series.Count);
            Assert.Equal(new double[,] { { 1, 2 }, { 3, 4 } }, chart.getPoints(0));
            Assert.True(chart.Controls.Find("NameCurve1", true).Single().Visible);
        }
    }
}
