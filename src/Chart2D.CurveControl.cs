/*
 * Exposes the axis settings of chart1's first chart area as designer properties, and handles the
 * per-curve colour and rename dialogs, a crosshair coordinate readout, a truncate-curve mode,
 * manual legend and background painting, and saving and loading the chart. The mouse handlers
 * share state through fields. ShowCoorValues writes xVal and yVal, which chart1_MouseClick and
 * CutTheGraph later read. The cut buttons set cutClick and cutSelect, which the next left click on
 * the plot consumes. Calls must come in order: a cut button click, then mouse movement over the
 * plotting area to fix xVal, then the left click that truncates the selected series.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace ChartTool
{
    public partial class Chart2D : UserControl
    {
        /// <summary>
        /// Reads and writes AxisX.Minimum of the first chart area. The setter calls Invalidate so
        /// the chart repaints with the new range at once, rather than at the next unrelated redraw.
        /// The Category attribute groups this and the other axis properties together in the
        /// designer's property grid.
        /// </summary>
        [Category("Achseneinstellung"), Description("Minimaler X-Wert")]
        public double XMin 
        {
            get
            {             
                return chart1.ChartAreas[0].AxisX.Minimum;           
            }
            set
            {             
                chart1.ChartAreas[0].AxisX.Minimum = value;
                chart1.Invalidate();
            }
        }


        /// <summary>
        /// Upper bound of the X axis. It uses the same chart area and the same invalidate-on-set
        /// pattern as XMin, so a setter called at run time shows its effect immediately.
        /// </summary>
        [Category("Achseneinstellung"), Description("Maximaler X-Wert")]
        public double XMax
        {
            get
            {              
                return chart1.ChartAreas[0].AxisX.Maximum;               
            }
            set
            {             
                chart1.ChartAreas[0].AxisX.Maximum = value;
                chart1.Invalidate();
            }
        }


        /// <summary>
        /// Maps to AxisX.Interval, the spacing of the X axis labels and tick marks. It is separate
        /// from the grid line spacing in XMinGrid and XMajGrid.
        /// </summary>
        [Category("Achseneinstellung"), Description("X-Achseneinteilung")]
        public double XGap
        {
            get
            {

                return chart1.ChartAreas[0].AxisX.Interval;

            }
            set
            {
                chart1.ChartAreas[0].AxisX.Interval = value;
                chart1.Invalidate();

            }
        }

        /// <summary>
        /// Spacing of the X axis minor grid lines. It is read and written on MinorGrid.Interval,
        /// independently of the label interval in XGap.
        /// </summary>
        [Category("Achseneinstellung"), Description("X-MinGrid")]
        public double XMinGrid
        {
            get
            {

                return chart1.ChartAreas[0].AxisX.MinorGrid.Interval;

            }
            set
            {
                chart1.ChartAreas[0].AxisX.MinorGrid.Interval = value;
                chart1.Invalidate();

            }
        }


        /// <summary>
        /// Spacing of the X axis major grid lines, read and written on MajorGrid.Interval. Like the
        /// other setters here, it redraws the chart after the change.
        /// </summary>
        [Category("Achseneinstellung"), Description("X-MajGrid")]
        public double XMajGrid
        {
            get
            {

                return chart1.ChartAreas[0].AxisX.MajorGrid.Interval;

            }
            set
            {
                chart1.ChartAreas[0].AxisX.MajorGrid.Interval = value;
                chart1.Invalidate();

            }
        }

        /// <summary>
        /// Lower bound of the primary Y axis of the first chart area. The secondary axis AxisY2,
        /// which ShowCoorValues may read, has no property of its own here.
        /// </summary>
        [Category("Achseneinstellung"), Description("Minimaler Y-Wert")]
        public double YMin
        {
            get
            {      
                return chart1.ChartAreas[0].AxisY.Minimum;           
            }
            set
            {             
                chart1.ChartAreas[0].AxisY.Minimum = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Upper bound of the primary Y axis. Together with YMin it fixes the value range that
        /// ShowCoorValues converts mouse pixels into.
        /// </summary>
        [Category("Achseneinstellung"), Description("Maximaler Y-Wert")]
        public double YMax
        {
            get
            {                
                return chart1.ChartAreas[0].AxisY.Maximum;                
            }
            set
            {              
                chart1.ChartAreas[0].AxisY.Maximum = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Maps to AxisY.Interval, the spacing of the Y labels. Unlike the X axis, no grid interval
        /// properties are exposed for Y.
        /// </summary>
        [Category("Achseneinstellung"), Description("Y-Achseneinteilung")]
        public double YGap
        {
            get
            {

                return chart1.ChartAreas[0].AxisY.Interval;

            }
            set
            {
                chart1.ChartAreas[0].AxisY.Interval = value;
                chart1.Invalidate();

            }
        }

        #region Curve Control
        /// <summary>
        /// Opens the colour dialog preset to ColorPen8, so cancelling leaves everything unchanged.
        /// On OK the new colour goes to the swatch button, the stored pen used by DrawLegend, the
        /// text colour of the matching cut item and, only if at least nine series exist, series 8.
        /// </summary>
        private void ColorCurve8_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen8;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve8.BackColor = colorDialog1.Color;
                ColorPen8 = colorDialog1.Color;
                cutCurve8.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 8)
                    chart1.Series[8].Color = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same flow as ColorCurve8_Click for curve 9. The Series.Count &gt; 9 guard skips the
        /// chart update when the chart has ten or fewer series, but the swatch and pen still
        /// change.
        /// </summary>
        private void ColorCurve9_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen9;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve9.BackColor = colorDialog1.Color;
                ColorPen9 = colorDialog1.Color;
                cutCurve9.ForeColor = colorDialog1.Color;
                if (chart1.Series.Count > 9)
                    chart1.Series[9].Color = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The dialog title is built from the prefix, the current name and the suffix. On OK the
        /// typed text is copied, with no check for empty text, into CurveNames, the cut and name
        /// items, two grid columns and the legend text. Curve k owns grid columns 2k and 2k+1, so
        /// curve 0 renames columns 0 and 1 to "name: X" and "name: Y".
        /// </summary>
        private void NameCurve0_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[0] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[0];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[0] = frmname.NameTextBox.Text;
                cutCurve0.Text = frmname.NameTextBox.Text;
                NameCurve0.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[0].Name = CurveNames[0] + ": X";
                dataGridView1.Columns[1].Name = CurveNames[0] + ": Y";
                chart1.Series[0].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Curve 1 version of the rename flow. It writes grid columns 2 and 3 (2k and 2k+1 for k =
        /// 1) and series 1's legend text.
        /// </summary>
        private void NameCurve1_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[1] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[1];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[1] = frmname.NameTextBox.Text;
                cutCurve1.Text = frmname.NameTextBox.Text;
                NameCurve1.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[2].Name = CurveNames[1] + ": X";
                dataGridView1.Columns[3].Name = CurveNames[1] + ": Y";
                chart1.Series[1].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 2, writing columns 4 and 5. Series[2] is indexed with no count check,
        /// unlike the colour handlers, so the chart must already hold at least three series.
        /// </summary>
        private void NameCurve2_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[2] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[2];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[2] = frmname.NameTextBox.Text;
                cutCurve2.Text = frmname.NameTextBox.Text;
                NameCurve2.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[4].Name = CurveNames[2] + ": X";
                dataGridView1.Columns[5].Name = CurveNames[2] + ": Y";
                chart1.Series[2].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 3, writing columns 6 and 7 and series 3's legend.
        /// </summary>
        private void NameCurve3_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[3] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[3];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[3] = frmname.NameTextBox.Text;
                cutCurve3.Text = frmname.NameTextBox.Text;
                NameCurve3.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[6].Name = CurveNames[3] + ": X";
                dataGridView1.Columns[7].Name = CurveNames[3] + ": Y";
                chart1.Series[3].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 4. By the 2k rule it writes columns 8 and 9.
        /// </summary>
        private void NameCurve4_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix +CurveNames[4] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[4];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[4] = frmname.NameTextBox.Text;
                cutCurve4.Text = frmname.NameTextBox.Text;
                NameCurve4.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[8].Name = CurveNames[4] + ": X";
                dataGridView1.Columns[9].Name = CurveNames[4] + ": Y";
                chart1.Series[4].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 5, writing columns 10 and 11 and series 5's legend text.
        /// </summary>
        private void NameCurve5_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[5] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[5];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[5] = frmname.NameTextBox.Text;
                cutCurve5.Text = frmname.NameTextBox.Text;
                NameCurve5.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[10].Name = CurveNames[5] + ": X";
                dataGridView1.Columns[11].Name = CurveNames[5] + ": Y";
                chart1.Series[5].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 6, writing columns 12 and 13.
        /// </summary>
        private void NameCurve6_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[6] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[6];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[6] = frmname.NameTextBox.Text;
                cutCurve6.Text = frmname.NameTextBox.Text;
                NameCurve6.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[12].Name = CurveNames[6] + ": X";
                dataGridView1.Columns[13].Name = CurveNames[6] + ": Y";
                chart1.Series[6].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 7, writing columns 14 and 15 and series 7's legend.
        /// </summary>
        private void NameCurve7_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[7] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[7];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[7] = frmname.NameTextBox.Text;
                cutCurve7.Text = frmname.NameTextBox.Text;
                NameCurve7.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[14].Name = CurveNames[7] + ": X";
                dataGridView1.Columns[15].Name = CurveNames[7] + ": Y";
                chart1.Series[7].LegendText = frmname.NameTextBox.Text;
            }
        }

        /// <summary>
        /// Rename for curve 8, writing columns 16 and 17. The grid therefore needs at least 18
        /// columns.
        /// </summary>
        private void NameCurve8_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[8] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[8];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[8] = frmname.NameTextBox.Text;
                cutCurve8.Text = frmname.NameTextBox.Text;
                NameCurve8.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[16].Name = CurveNames[8] + ": X";
                dataGridView1.Columns[17].Name = CurveNames[8] + ": Y";
                chart1.Series[8].LegendText = frmname.NameTextBox.Text;
            }
        }
        /// <summary>
        /// Rename for curve 9, the last one, writing columns 18 and 19. The grid needs at least 20
        /// columns, and the chart at least ten series.
        /// </summary>
        private void NameCurve9_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeNamePrefix + CurveNames[9] + ChangeNameSuffix;
            frmname.NameTextBox.Text = CurveNames[9];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[9] = frmname.NameTextBox.Text;
                cutCurve9.Text = frmname.NameTextBox.Text;
                NameCurve9.Text = frmname.NameTextBox.Text;
                dataGridView1.Columns[18].Name = CurveNames[9] + ": X";
                dataGridView1.Columns[19].Name = CurveNames[9] + ": Y";
                chart1.Series[9].LegendText = frmname.NameTextBox.Text;
            }
        }
        #endregion

        #region Coordinate and Virtual line at mouse position



        /// <summary>
        /// Stores the cursor position on every move and invalidates the chart each time. The
        /// readout and the xVal/yVal fields update only while coordinate display or cut mode is on.
        /// Otherwise xVal keeps its last value.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            MousePos = new Point(e.X, e.Y);
            chart1.Invalidate();
            if (showKoord.Checked || cutClick)
            {
                ShowCoorValues(e);
            }
        }

        /// <summary>
        /// The hit test asks only for the plotting area. When the pointer is over axes, titles or
        /// the legend, nothing changes, and the label keeps its old text and position.
        /// </summary>
        private void ShowCoorValues(MouseEventArgs e)
        {
            HitTestResult result = this.chart1.HitTest(e.X, e.Y, ChartElementType.PlottingArea);
            if (result.ChartElementType == ChartElementType.PlottingArea)
            {
                label1.Visible = true;
                // Places the label 90 px left of and 30 px above the pointer, so it sits beside
                // the crosshair and not under the pointer.
                label1.Left = MousePos.X - 90;
                label1.Top = MousePos.Y - 30;

                xVal = result.ChartArea.AxisX.PixelPositionToValue(e.X);
                // The cursor position is set before the logarithmic conversion because it is given
                // in axis units. On a log X axis the raw value is treated as an exponent: a raw 2
                // places the cursor at 2 and makes xVal 100.
                chart1.ChartAreas[0].CursorX.Position = xVal;
                if (chart1.ChartAreas[0].AxisX.IsLogarithmic)
                {
                    xVal = Math.Pow(10, xVal);
                }
                yVal = result.ChartArea.AxisY.PixelPositionToValue(e.Y);
                chart1.ChartAreas[0].CursorY.Position = yVal;
                // g3 keeps three significant digits. For example, 1234.5 shows as 1.23e+03 and 0.5
                // as 0.5. The Y value gets no logarithmic conversion.
                string str = "X = " + string.Format("{0:g3}", xVal) + " Y = " + string.Format("{0:g3}", yVal);
                // The secondary Y value is computed from the same pixel row and appended only
                // while AxisY2 is enabled. y2Val is otherwise left as it was.
                if (chart1.ChartAreas[0].AxisY2.Enabled == AxisEnabled.True)
                {
                    y2Val = result.ChartArea.AxisY2.PixelPositionToValue(e.Y);
                    str += " y2=" + y2Val.ToString("g3");
                }
                label1.Text = str;
            }      
        }



       

        /// <summary>
        /// Toggles coordinate display by hand, through the check state of the showKoord item.
        /// Switching on enables the user cursors and colours them red. Switching off removes
        /// tooltips, hides the label, disables the cursors and their selection, parks both cursors
        /// at the axis minimums and turns them black. Clicks on other items fall through both
        /// branches.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if ((e.ClickedItem.Name == "showKoord") && (!showKoord.Checked))
            {
                showKoord.CheckState = CheckState.Checked;
                chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
                chart1.ChartAreas[0].CursorY.IsUserEnabled = true;
                chart1.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.Red;
                chart1.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.Red;
            }
            else if ((e.ClickedItem.Name == "showKoord") && (showKoord.Checked))
            {
                showKoord.CheckState = CheckState.Unchecked;
                chart1.Invalidate();
                toolTip1.RemoveAll(); 
                chart1.ChartAreas[0].CursorX.IsUserEnabled = false;
                chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                chart1.ChartAreas[0].CursorY.IsUserEnabled = false;
                chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                label1.Visible = false;
                chart1.ChartAreas[0].CursorX.Position = chart1.ChartAreas[0].AxisX.Minimum;
                chart1.ChartAreas[0].CursorY.Position = chart1.ChartAreas[0].AxisY.Minimum;

                chart1.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.Black;
                chart1.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.Black;
            }
        }


        #endregion

        #region Kurve schneiden
        /// <summary>
        /// Enters cut mode. Coordinate display is unchecked so that the next left click truncates a
        /// curve and does not also raise the coordinate click event in chart1_MouseClick. The red
        /// cursor lines mark the mode.
        /// </summary>
        private void cutCurveGeneral()
        {
            
                cutClick = true;
                if (showKoord.Checked)
                {
                    showKoord.CheckState = CheckState.Unchecked;
                }
                chart1.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.Red;
                chart1.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.Red;
           
        }

        /// <summary>
        /// cutCurveGeneral does not read cutSelect, so setting it before the call here and after it
        /// in the other handlers gives the same result.
        /// </summary>
        private void cutCurve0_Click(object sender, EventArgs e)
        {
            cutSelect = 0;
            cutCurveGeneral();
        }

        /// <summary>
        /// Curves 1 to 9 repeat this pattern. Each selects its own series index for the next
        /// truncating click.
        /// </summary>
        private void cutCurve1_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 1;
        }

        private void cutCurve2_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 2;
        }

        private void cutCurve3_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 3;

        }

        private void cutCurve4_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 4;
        }

        private void cutCurve5_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 5;
        }

        private void cutCurve6_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 6;
        }

        private void cutCurve7_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 7;
        }

        private void cutCurve8_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 8;
        }

        private void cutCurve9_Click(object sender, EventArgs e)
        {
            cutCurveGeneral();
            cutSelect = 9;
        }
        #endregion

        /// <summary>
        /// In cut mode only a left click acts. It truncates the selected curve, leaves cut mode and
        /// resets the cursors the same way that switching coordinate display off does. Other
        /// buttons keep cut mode active.
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            if (cutClick)
            {
                if (e.Button == MouseButtons.Left)
                {
                    CutTheGraph();
                    cutClick = false;
                    label1.Visible = false;
                    chart1.ChartAreas[0].CursorX.IsUserEnabled = false;
                    chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                    chart1.ChartAreas[0].CursorY.IsUserEnabled = false;
                    chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;

                    chart1.ChartAreas[0].CursorX.Position = chart1.ChartAreas[0].AxisX.Minimum;
                    chart1.ChartAreas[0].CursorY.Position = chart1.ChartAreas[0].AxisY.Minimum;

                    chart1.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.Black;
                    chart1.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.Black;

                }

            }

            // This check runs after the cut block, and entering cut mode unchecks showKoord, so a
            // truncating click never also raises the coordinate click. The event carries the xVal
            // and yVal from the last move over the plotting area.
            if (showKoord.Checked)
            {
                if (e.Button == MouseButtons.Left)
                {
                   OnCoordClick(new CoordClickEventArgs(xVal,yVal));
                }
            }


        }

        /// <summary>
        /// Truncates the series chosen by cutSelect at xVal after confirmation from frmcutdialog.
        /// Because ShowCoorValues already converted xVal from the log exponent, the comparison uses
        /// data units.
        /// </summary>
        private void CutTheGraph()
        {
            Series curve;
           
            curve = chart1.Series[cutSelect];
          
            int j;
            var result = frmcutdialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // After RemoveAt the next point shifts into slot j, so j-- makes the loop test it
                // as well. With X values 1, 2, 3, 4 and xVal 2.5, points 3 and 4 are removed and
                // two remain. Points equal to xVal stay.
                for (j = 0; j < curve.Points.Count; j++)
                {
                    if (curve.Points[j].XValue > xVal)
                    {
                        curve.Points.RemoveAt(j);

                        j--;
                    }
                }
            }

            chart1.Invalidate();
            // CurvePoints is refreshed even when the dialog is cancelled. In that case it simply
            // records the unchanged count.
            CurvePoints[cutSelect] = curve.Points.Count;
        }


        /// <summary>
        /// Paints a legend directly onto the given Graphics. The transform is reset and the origin
        /// moved to (550, 100). The title goes at (10, 10). Each series that has at least one point
        /// gets a 10x10 swatch at y = 40 + 20k and its name one pixel lower, so curve 3 sits at y
        /// 100. Empty curves leave a gap and do not move later rows up. Series 0 to 9 must exist.
        /// </summary>
        private void DrawLegend(Graphics g)
        {
            g.ResetTransform();
            g.TranslateTransform(550, 100);
            Font font = new Font("Arial", 8);
            SolidBrush BrushBlack = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush Brush0 = new SolidBrush(ColorPen0);
            SolidBrush Brush1 = new SolidBrush(ColorPen1);
            SolidBrush Brush2 = new SolidBrush(ColorPen2);
            SolidBrush Brush3 = new SolidBrush(ColorPen3);
            SolidBrush Brush4 = new SolidBrush(ColorPen4);
            SolidBrush Brush5 = new SolidBrush(ColorPen5);
            SolidBrush Brush6 = new SolidBrush(ColorPen6);
            SolidBrush Brush7 = new SolidBrush(ColorPen7);
            SolidBrush Brush8 = new SolidBrush(ColorPen8);
            SolidBrush Brush9 = new SolidBrush(ColorPen9);

            g.DrawString(labelLegend.Text, font, BrushBlack, 10, 10);

            if (chart1.Series[0].Points.Count > 0)
            {
                g.FillRectangle(Brush0, 0, 40, 10, 10);
                g.DrawString(CurveNames[0], font, BrushBlack, 20, 41);
            }

            if (chart1.Series[1].Points.Count > 0)
            {
                g.FillRectangle(Brush1, 0, 60, 10, 10);
                g.DrawString(CurveNames[1], font, BrushBlack, 20, 61);
            }

            if (chart1.Series[2].Points.Count > 0)
            {
                g.FillRectangle(Brush2, 0, 80, 10, 10);
                g.DrawString(CurveNames[2], font, BrushBlack, 20, 81);
            }

            if (chart1.Series[3].Points.Count > 0)
            {
                g.FillRectangle(Brush3, 0, 100, 10, 10);
                g.DrawString(CurveNames[3], font, BrushBlack, 20, 101);
            }
            if (chart1.Series[4].Points.Count > 0)
            {
                g.FillRectangle(Brush4, 0, 120, 10, 10);
                g.DrawString(CurveNames[4], font, BrushBlack, 20, 121);
            }
            if (chart1.Series[5].Points.Count > 0)
            {
                g.FillRectangle(Brush5, 0, 140, 10, 10);
                g.DrawString(CurveNames[5], font, BrushBlack, 20, 141);
            }
            if (chart1.Series[6].Points.Count > 0)
            {
                g.FillRectangle(Brush6, 0, 160, 10, 10);
                g.DrawString(CurveNames[6], font, BrushBlack, 20, 161);
            }
            if (chart1.Series[7].Points.Count > 0)
            {
                g.FillRectangle(Brush7, 0, 180, 10, 10);
                g.DrawString(CurveNames[7], font, BrushBlack, 20, 181);
            }
            if (chart1.Series[8].Points.Count > 0)
            {
                g.FillRectangle(Brush8, 0, 200, 10, 10);
                g.DrawString(CurveNames[8], font, BrushBlack, 20, 201);
            }
            if (chart1.Series[9].Points.Count > 0)
            {
                g.FillRectangle(Brush9, 0, 220, 10, 10);
                g.DrawString(CurveNames[9], font, BrushBlack, 20, 221);
            }

            // The font and all eleven brushes are created per call and disposed here, so each
            // paint releases its GDI objects.
            font.Dispose();
            BrushBlack.Dispose();
            Brush0.Dispose();
            Brush1.Dispose();
            Brush2.Dispose();
            Brush3.Dispose();
            Brush4.Dispose();
            Brush5.Dispose();
            Brush6.Dispose();
            Brush7.Dispose();
            Brush8.Dispose();
            Brush9.Dispose();

        }

        /// <summary>
        /// Fills four white rectangles in the current transform's coordinates. They frame a region
        /// from x -2 to 450 and y -1 to 276, which stays uncovered. The two branches differ only in
        /// the top rectangle: the portrait one is wider (x -100 to 660) and reaches up to y -610
        /// instead of -100.
        /// </summary>
        private void DrawWhiteBackground(Graphics g, bool landscape)
        {         
            SolidBrush BrushWhite = new SolidBrush(System.Drawing.Color.White); 
            Rectangle koordLeft;
            Rectangle koordRight;
            Rectangle koordUnder;
            Rectangle koordUpper;
            if (landscape)
            {
                koordLeft = new Rectangle(-100, -100, 98, 500);
                koordRight = new Rectangle(450, -100, 200, 500);
                koordUnder = new Rectangle(-5, 276, 460, 200);
                koordUpper = new Rectangle(-5, -100, 460, 99);
               
               
            }
            else
            {
                koordLeft = new Rectangle(-100, -100, 98, 500);
                koordRight = new Rectangle(450, -100, 200, 500);
                koordUnder = new Rectangle(-5, 276, 460, 200);
                koordUpper = new Rectangle(-100, -610, 760, 609);
                
            }

            g.FillRectangle(BrushWhite, koordLeft);
            g.FillRectangle(BrushWhite, koordRight);
            g.FillRectangle(BrushWhite, koordUnder);
            g.FillRectangle(BrushWhite, koordUpper);
           
            BrushWhite.Dispose();
   

        }

        /// <summary>
        /// Writes the chart, including the points of every series, to filePath. loadChart reads the
        /// same format back.
        /// </summary>
        private void saveChart(string filePath)
        {          
            // All content covers the appearance and data of the chart, so saveChart and
            // loadChart handle the points along with the layout.
            chart1.Serializer.Content = SerializationContents.All;
            chart1.Serializer.Save(filePath);
        }

        /// <summary>
        /// Loads a file written by saveChart, then rebuilds the per-curve counts and names from the
        /// loaded series, so that the legend and the rename dialogs match the file. The loop runs
        /// to Series.Count, so pointsCount, CurvePoints and CurveNames must be at least that long.
        /// Entries past the last series keep their old values.
        /// </summary>
        private void loadChart(string filePath)
        {
            chart1.Serializer.Content = SerializationContents.All;
            chart1.Serializer.Load(filePath);
            for (int curveI = 0; curveI < chart1.Series.Count; curveI++)
            {
                pointsCount[curveI] = chart1.Series[curveI].Points.Count;
                CurvePoints[curveI] = chart1.Series[curveI].Points.Count;
                CurveNames[curveI] = chart1.Series[curveI].LegendText;
            }
        }



    }
}
