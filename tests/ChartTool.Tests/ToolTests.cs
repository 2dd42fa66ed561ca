/*
 * Covers the tools around the plot: the table editor, legend panel and renaming, curve and
 * background colours, titles, pen width, the coordinate read-out, cutting a curve, printing, the
 * language switch, number parsing and the about box. Most tests start from ChartWithTwoCurves,
 * where curve 0 is y = 2x and curve 1 is y = 1 for x = 0 to 10, already auto scaled. Dialogs are
 * filled or cancelled in place, and the results are read back from the series, labels, menus and
 * properties.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChartTool.Tests
{
    /// <summary>Table editor, legend, colours, titles, coordinates, cut, print, language, info.</summary>
    public class ToolTests
    {
        /// <summary>
        /// Eleven points per curve, one rising and one flat, give distinct values to check in the
        /// table and around the cut.
        /// </summary>
        private static Chart2D ChartWithTwoCurves()
        {
            var chart = Ui.NewChart();
            for (int i = 0; i <= 10; i++)
            {
                chart.setPoint(0, i, i * 2);
                chart.setPoint(1, i, 1);
            }
            chart.autoScaling();
            return chart;
        }

        /// <summary>
        /// Cut entries sit under the context menu item cutGraph, one per curve, named cutCurve plus
        /// the curve number.
        /// </summary>
        private static ToolStripItem CutItem(Chart2D chart, int nr)
        {
            var cutGraph = (ToolStripMenuItem)chart.chart1.ContextMenuStrip.Items["cutGraph"];
            return cutGraph.DropDownItems["cutCurve" + nr];
        }

        [Fact]
        public void TableEditorShowsThePointsAndTakesBackAnEditedY()
        {
            var chart = ChartWithTwoCurves();
            chart.setPoint(0, 11, Math.PI);
            var grid = Ui.Find<DataGridView>(chart, "dataGridView1");

            // Opening the editor shows the table; row 3, column 1 holds curve 0's y of 6, and with
            // two curves only columns 0 to 3 are visible.
            Ui.Click(chart, "checkButtonEditor");
            Assert.True(Ui.Find<Panel>(chart, "EditorPanel").Visible);
            Assert.Equal("6", grid[1, 3].Value);
            Assert.True(grid.Columns[3].Visible && !grid.Columns[4].Visible);

            // Editing a Y cell and ending the edit writes the new value back to the curve point.
            grid.CurrentCell = grid[1, 3];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "9.5";
            grid.EndEdit();
            Assert.Equal(9.5, chart.getPoint(0, 3)[1]);
            // Text that is no number shows the format message and leaves the point and cell as they were.
            grid.BeginEdit(true);
            grid.EditingControl.Text = "abc";
            Assert.Single(Ui.Answer(() => grid.EndEdit(), Ui.Ok));
            Assert.Equal(9.5, chart.getPoint(0, 3)[1]);
            Assert.Equal("9.5", grid[1, 3].Value);
            // Passing through a row keeps the digits that the table does not show.
            Ui.Raise(grid, "OnRowValidated", new DataGridViewCellEventArgs(1, 11));
            Assert.Equal(Math.PI, chart.getPoint(0, 11)[1]);
            // An X column is read-only for the curve.
            grid[0, 3].Value = "100";
            Ui.Raise(grid, "OnRowValidated", new DataGridViewCellEventArgs(0, 3));
            Assert.Equal(3, chart.getPoint(0, 3)[0]);

            Ui.Click(chart, "checkButtonEditor");
            Assert.False(Ui.Find<Panel>(chart, "EditorPanel").Visible);
        }

        [Fact]
        public void LegendButtonCollapsesTheLegendAndRenameReachesEveryPlace()
        {
            var chart = ChartWithTwoCurves();
            var split = Ui.Find<SplitContainer>(chart, "splitContainer1");
            Ui.Click(chart, "checkButtonLegend");
            Assert.True(split.Panel2Collapsed);
            Ui.Click(chart, "checkButtonLegend");
            Assert.False(split.Panel2Collapsed);

            string prefilled = null;
            // Clicking a legend name opens FormName prefilled with the current name; the new name
            // must reach the curve name list, the label, the cut menu entry and the series legend.
            Ui.Answer(() => Ui.Click(chart, "NameCurve0"), f =>
            {
                var name = (FormName)f;
                prefilled = name.NameTextBox.Text;
                name.NameTextBox.Text = "Pressure";
                Ui.Ok(f);
            });
            Assert.Equal("Curve 1", prefilled);
            Assert.Equal("Pressure", chart.CurveNames[0]);
            Assert.Equal("Pressure", Ui.Find<Label>(chart, "NameCurve0").Text);
            Assert.Equal("Pressure", CutItem(chart, 0).Text);
            Assert.Equal("Pressure", chart.chart1.Series[0].LegendText);

            Ui.Answer(() => Ui.Click(chart, "NameCurve0"), f =>
            {
                ((FormName)f).NameTextBox.Text = "ignored";
                // Cancelling drops the typed name.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal("Pressure", chart.CurveNames[0]);
        }

        [Fact]
        public void CurveColourFromSwatchPropertyAndColourWindowReachesSeriesAndSwatch()
        {
            var chart = ChartWithTwoCurves();
            var swatch1 = Ui.Find<Panel>(chart, "ColorCurve1");

            // A pick in colorDialog1 from swatch 1 recolours series 1 and the swatch.
            Ui.Answer(() => Ui.Click(chart, "ColorCurve1"), Ui.Pick(Ui.Field<ColorDialog>(chart, "colorDialog1"), Color.Magenta));
            Assert.Equal(Color.Magenta, chart.chart1.Series[1].Color);
            Assert.Equal(Color.Magenta, swatch1.BackColor);

            // The CurveColor0 property has the same effect for curve 0.
            chart.CurveColor0 = Color.Orange;
            Assert.Equal(Color.Orange, chart.chart1.Series[0].Color);
            Assert.Equal(Color.Orange, Ui.Find<Panel>(chart, "ColorCurve0").BackColor);

            // checkButtonColorBlack shows the FormSColFX window listing the curve names; a colour
            // chosen there for item 1 also colours that curve's cut menu entry.
            Ui.Click(chart, "checkButtonColorBlack");
            var window = Application.OpenForms.OfType<FormSColFX>().Single(f => f.Visible);
            var list = Ui.Find<ListBox>(window, "listBoxCurves");
            Assert.Equal(new[] { "Curve 1", "Curve 2" }, list.Items.Cast<string>());
            list.SelectedIndex = 1;
            Ui.Answer(() => Ui.Click(window, "buttonColor"), Ui.Pick(Ui.Field<ColorDialog>(window, "colorDialog1"), Color.Teal));
            Assert.Equal(Color.Teal, chart.chart1.Series[1].Color);
            Assert.Equal(Color.Teal, swatch1.BackColor);
            Assert.Equal(Color.Teal, CutItem(chart, 1).ForeColor);

            // Closing only hides the window; the next click shows it again.
            window.Close();
            Assert.False(window.IsDisposed || window.Visible);
            Ui.Click(chart, "checkButtonColorBlack");
            Assert.True(window.Visible);
            window.Hide();
            // A swatch whose curve has no series yet keeps the colour for it.
            Ui.Answer(() => Ui.Click(chart, "ColorCurve5"), Ui.Pick(Ui.Field<ColorDialog>(chart, "colorDialog1"), Color.Olive));
            chart.setPoint(5, 0, 1);
            Assert.Equal(Color.Olive, chart.chart1.Series[5].Color);
        }

        [Fact]
        public void TitlesFromPropertiesAndDialogAreShownAndEmptyOnesHidden()
        {
            var chart = ChartWithTwoCurves();
            chart.TopTitle = "Top";
            // titles[0] is the top title; titles[1] stays hidden because it has no text.
            Title[] titles = chart.chart1.Titles.ToArray();
            Assert.Equal("Top", titles[0].Text);
            Assert.Equal(Docking.Top, titles[0].Docking);
            Assert.True(titles[0].Visible);
            Assert.False(titles[1].Visible);

            // The title dialog fills the left title, titles[2] docked left, and emptying the top
            // box hides titles[0] and empties TopTitle.
            Ui.Answer(() => Ui.Click(chart, "buttonTitle"), f =>
            {
                ((FormTitle)f).tBTitleLeft.Text = "Volts";
                ((FormTitle)f).TopTitletextBox.Text = "";
                Ui.Ok(f);
            });
            titles = chart.chart1.Titles.ToArray();
            Assert.Equal(Docking.Left, titles[2].Docking);
            Assert.Equal("Volts", titles[2].Text);
            Assert.True(titles[2].Visible);
            Assert.False(titles[0].Visible);
            Assert.Equal("", chart.TopTitle);
        }

        [Fact]
        public void BackgroundColourReachesChartAndAreaAndPenButtonSwitchesLineWidth()
        {
            var chart = ChartWithTwoCurves();
            // The chosen background colour is applied to both the chart and its area.
            Ui.Answer(() => Ui.Click(chart, "buttonBackColor"), Ui.Pick(Ui.Field<ColorDialog>(chart, "colorDialog1"), Color.Beige));
            Assert.Equal(Color.Beige, chart.chart1.BackColor);
            Assert.Equal(Color.Beige, chart.chart1.ChartAreas[0].BackColor);

            // The pen button sets every series' border width to 3, and a second click sets it back
            // to 1.
            Ui.Click(chart, "checkButtonPenScale");
            Assert.Equal(new[] { 3 }, chart.chart1.Series.Select(s => s.BorderWidth).Distinct());
            Ui.Click(chart, "checkButtonPenScale");
            Assert.Equal(new[] { 1 }, chart.chart1.Series.Select(s => s.BorderWidth).Distinct());
        }

        [Fact]
        public void ShowCoordinatesFillsTheReadOutAndAClickReportsTheValues()
        {
            var chart = ChartWithTwoCurves();
            var menu = chart.chart1.ContextMenuStrip;
            CoordClickEventArgs clicked = null;
            chart.CoordClick += (s, e) => clicked = e;
            int x = chart.chart1.Width / 2, y = chart.chart1.Height / 2;

            // The showKoord menu item toggles the read-out; moving the mouse then fills label1
            // with text starting "X = ".
            Ui.Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["showKoord"]));
            Ui.MouseAt(chart.chart1, "OnMouseMove", x, y);
            var label = Ui.Find<Label>(chart, "label1");
            Assert.True(label.Visible);
            Assert.StartsWith("X = ", label.Text);
            // A click raises CoordClick with the axis values under the pointer, matched here to
            // nine decimals against PixelPositionToValue.
            Ui.MouseAt(chart.chart1, "OnMouseClick", x, y);

            Axis axisX = chart.chart1.ChartAreas[0].AxisX, axisY = chart.chart1.ChartAreas[0].AxisY;
            Assert.Equal(axisX.PixelPositionToValue(x), clicked.X, 9);
            Assert.Equal(axisY.PixelPositionToValue(y), clicked.Y, 9);
            Assert.InRange(clicked.X, axisX.Minimum, axisX.Maximum);

            // A second showKoord click hides the label again.
            Ui.Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["showKoord"]));
            Assert.False(label.Visible);
        }

        [Fact]
        public void CutCurveRemovesThePointsRightOfTheConfirmedPosition()
        {
            var chart = ChartWithTwoCurves();
            chart.setPoint(0, 1.5, 7); // out of order; it goes too when right of the cut
            int x = chart.chart1.Width / 2, y = chart.chart1.Height / 2;
            // The cut position is the X value under the middle of the plot, where the click below
            // lands.
            double cut = chart.chart1.ChartAreas[0].AxisX.PixelPositionToValue(x);

            // Choosing the entry, moving to the position and clicking opens FormCutDialog;
            // confirming it keeps only the points at or left of the cut, in their original order,
            // and CurvePoints follows the new count.
            CutItem(chart, 0).PerformClick();
            Ui.MouseAt(chart.chart1, "OnMouseMove", x, y);
            var windows = Ui.Answer(() => Ui.MouseAt(chart.chart1, "OnMouseClick", x, y), Ui.Ok);

            Assert.IsType<FormCutDialog>(windows.Single());
            double[,] left = chart.getPoints(0);
            Assert.Equal(Enumerable.Range(0, left.GetLength(0)).Select(i => left[i, 0]),
                new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 1.5 }.Where(v => v <= cut));
            Assert.Equal(left.GetLength(0), chart.CurvePoints[0]);
            // Curve 1 is untouched by a cut of curve 0.
            Assert.Equal(11, chart.getPoints(1).GetLength(0));

            // Cancelled, the curve keeps its points.
            CutItem(chart, 1).PerformClick();
            Ui.MouseAt(chart.chart1, "OnMouseMove", x, y);
            Ui.Answer(() => Ui.MouseAt(chart.chart1, "OnMouseClick", x, y), f => f.DialogResult = DialogResult.Cancel);
            Assert.Equal(11, chart.getPoints(1).GetLength(0));
        }

        [Fact]
        public void PrintWritesThePageImageAndRestoresLegendAndGridColours()
        {
            // The print goes to chart-print.png in the temp folder, deleted beforehand so the
            // check sees a newly written file.
            var chart = ChartWithTwoCurves();
            string page = Path.Combine(Path.GetTempPath(), "chart-print.png");
            File.Delete(page);
            Axis x = chart.chart1.ChartAreas[0].AxisX;
            Color major = x.MajorGrid.LineColor, minor = x.MinorGrid.LineColor;

            Ui.Click(chart, "buttonPrint");

            Assert.True(File.Exists(page));
            using (var image = new Bitmap(page))
                Assert.Equal(chart.chart1.ClientSize, image.Size);
            // After printing the legend is expected to be disabled, and the grid line colours must
            // be back to their values from before printing.
            Assert.False(chart.chart1.Legends[0].Enabled);
            Assert.Equal(new[] { major, minor }, new[] { x.MajorGrid.LineColor, x.MinorGrid.LineColor });
        }

        [Fact]
        public void LanguageSwitchesToGermanAndBackToEnglish()
        {
            var chart = Ui.NewChart();
            chart.setPoint(0, 0, 1);
            // The control's frmscaling field holds its FormScaling, whose button text switches
            // language along with the rest.
            var scaling = Ui.Field<FormScaling>(chart, "frmscaling");

            // Setting Germanlanguage changes the legend label, default curve names, dialog button
            // and menu texts; clearing it restores English, including the log refusal text.
            chart.Germanlanguage = true;
            Assert.Equal("Legende", Ui.Find<Label>(chart, "labelLegend").Text);
            Assert.Equal("Kurve 1", chart.CurveNames[0]);
            Assert.Equal("Raster *2", scaling.DoubleGapbutton.Text);
            Assert.Equal("Koordinaten anzeigen", chart.chart1.ContextMenuStrip.Items["showKoord"].Text);

            chart.Germanlanguage = false;
            Assert.Equal("Legend", Ui.Find<Label>(chart, "labelLegend").Text);
            Assert.Equal("Curve 1", chart.CurveNames[0]);
            Assert.Equal("Double Grid", scaling.DoubleGapbutton.Text);
            Assert.Equal("show coordinates", chart.chart1.ContextMenuStrip.Items["showKoord"].Text);
            var refusal = Ui.Answer(() => Ui.Click(chart, "butLinLog"), Ui.Ok);
            Assert.Equal("log only with pos x-values", refusal.Single().Text);
        }

        [Fact]
        public void ConvertToDoubleTakesCommaAndPointAndKeepsTheValueOnBadText()
        {
            var chart = Ui.NewChart();
            double comma = 0, point = 0, value = 0;
            // None of the three good strings opens a window: a comma or a point alone works as
            // decimal separator, and in "1.234,5" the point groups thousands, giving 1234.5.
            var none = Ui.Answer(() =>
            {
                chart.ConvertToDouble("3,5", ref comma);
                chart.ConvertToDouble("3.5", ref point);
                chart.ConvertToDouble("1.234,5", ref value);
            });
            Assert.Empty(none);
            Assert.Equal(new[] { 3.5, 3.5, 1234.5 }, new[] { comma, point, value });

            // Unparseable text shows one message and leaves the ref value at 1234.5.
            var message = Ui.Answer(() => chart.ConvertToDouble("abc", ref value), Ui.Ok);
            Assert.Single(message);
            Assert.Equal(1234.5, value);
        }

        [Fact]
        public void InfoButtonOpensTheAboutBox()
        {
            var chart = Ui.NewChart();
            // The info button opens AboutBox1 as the only window.
            var windows = Ui.Answer(() => Ui.Click(chart, "buttonInfo"), Ui.Ok);
            Assert.IsType<AboutBox1>(windows.Single());
        }
    }
}
