using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ChartTool
{
    public partial class Chart2D : UserControl
    { 
        /// <summary>
        /// This fills the ten fixed legend slots from the chart series. Slots with an index at or
        /// above the series count are hidden, and series past the tenth get no slot. CurveNames
        /// must have an entry for every existing series up to index 9.
        /// </summary>
        public void DrawLegend() // Fills the legend labels with the names and colors of the curves
        {
            // Each slot is checked against Series.Count before indexing, so a chart with fewer
            // series never reads a missing series or curve name.
            if (this.chart1.Series.Count > 0)// In case of Series is 0, to prevent bug and error
            {
                this.chart1.Series[0].LegendText = CurveNames[0]; // Setting curve0 legend text from curve name 0
                // The colour is read back from the series, not assigned, so the legend shows
                // whatever colour the chart gave the curve.
                ColorPen0 = this.chart1.Series[0].Color; // getting the color information from serie0 color infomation

                this.ColorCurve0.BackColor = this.ColorPen0; // Setting the curve0 develope color into label simbol color like the Color inforamtion
                // The hide label is drawn in the curve colour so it can be matched to its curve.
                this.cutCurve0.ForeColor = this.ColorPen0; // Setting the curve0 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve0.Visible = true; // Curve0 name Visibility is enable for "true"
                this.ColorCurve0.Visible = true; // Curve0 color Visibility is enable for "true"
                this.cutCurve0.Visible = true; // Curve0 "Hide" string of Visibility is enable for "true"
            }
            else // In case of no curve0 
            {
                this.NameCurve0.Visible = false; // Curve0 name Visibility is disabled for "false"
                this.ColorCurve0.Visible = false; // Curve0 color Visibility is disabled for "false"
                this.cutCurve0.Visible = false; // Curve0 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 1) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[1].LegendText = CurveNames[1]; // Setting curve1 legend text from curve name 1
                ColorPen1 = this.chart1.Series[1].Color; // getting the color information from serie1 color infomation

                this.ColorCurve1.BackColor = this.ColorPen1; // Setting the curve1 develope color into label simbol color like the Color inforamtion
                this.cutCurve1.ForeColor = this.ColorPen1; // Setting the curve1 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve1.Visible = true; // Curve1 name Visibility is enable for "true"
                this.ColorCurve1.Visible = true; // Curve1 color Visibility is enable for "true"
                this.cutCurve1.Visible = true; // Curve1 "Hide" string of Visibility is enable for "true"
            }
            else // In case of no curve1 
            {
                this.NameCurve1.Visible = false; // Curve1 name Visibility is disabled for "false"
                this.ColorCurve1.Visible = false; // Curve1 color Visibility is disabled for "false"
                this.cutCurve1.Visible = false; // Curve1 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 2) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[2].LegendText = CurveNames[2]; // Setting curve2 legend text from curve name 2
                ColorPen2 = this.chart1.Series[2].Color; // getting the color information from serie2 color infomation

                this.ColorCurve2.BackColor = this.ColorPen2; // Setting the curve2 develope color into label simbol color like the Color inforamtion
                this.cutCurve2.ForeColor = this.ColorPen2; // Setting the curve2 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve2.Visible = true; // Curve2 name Visibility is enable for "true"
                this.ColorCurve2.Visible = true; // Curve2 color Visibility is enable for "true"
                this.cutCurve2.Visible = true; // Curve2 "Hide" string of Visibility is enable for "true"

            }
            else // In case of no curve2 
            {
                this.NameCurve2.Visible = false; // Curve2 name Visibility is disabled for "false"
                this.ColorCurve2.Visible = false; // Curve2 color Visibility is disabled for "false"
                this.cutCurve2.Visible = false; // Curve2 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 3) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[3].LegendText = CurveNames[3]; // Setting curve3 legend text from curve name 3
                ColorPen3 = this.chart1.Series[3].Color; // getting the color information from serie3 color infomation

                this.ColorCurve3.BackColor = this.ColorPen3; // Setting the curve3 develope color into label simbol color like the Color inforamtion
                this.cutCurve3.ForeColor = this.ColorPen3; // Setting the curve3 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve3.Visible = true; // Curve3 name Visibility is enable for "true"
                this.ColorCurve3.Visible = true; // Curve3 color Visibility is enable for "true"
                this.cutCurve3.Visible = true;  // Curve3 "Hide" string of Visibility is enable for "true"

            }
            else // In case of no curve3 
            {
                this.NameCurve3.Visible = false; // Curve3 name Visibility is disabled for "false"
                this.ColorCurve3.Visible = false; // Curve3 color Visibility is disabled for "false"
                this.cutCurve3.Visible = false; // Curve3 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 4) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[4].LegendText = CurveNames[4];  // Setting curve4 legend text from curve name 4
                ColorPen4 = this.chart1.Series[4].Color; // getting the color information from serie4 color infomation

                this.ColorCurve4.BackColor = this.ColorPen4; // Setting the curve4 develope color into label simbol color like the Color inforamtion
                this.cutCurve4.ForeColor = this.ColorPen4; // Setting the curve4 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve4.Visible = true; // Curve4 name Visibility is enable for "true"
                this.ColorCurve4.Visible = true; // Curve4 color Visibility is enable for "true"
                this.cutCurve4.Visible = true;  // Curve4 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve4.Visible = false; // Curve4 name Visibility is disabled for "false"
                this.ColorCurve4.Visible = false; // Curve4 color Visibility is disabled for "false"
                this.cutCurve4.Visible = false;  // Curve4 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 5 ) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[5].LegendText = CurveNames[5];  // Setting curve5 legend text from curve name 5
                ColorPen5 = this.chart1.Series[5].Color; // getting the color information from serie5 color infomation

                this.ColorCurve5.BackColor = this.ColorPen5; // Setting the curve5 develope color into label simbol color like the Color inforamtion
                this.cutCurve5.ForeColor = this.ColorPen5; // Setting the curve5 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve5.Visible = true; // Curve5 name Visibility is enable for "true"
                this.ColorCurve5.Visible = true; // Curve5 color Visibility is enable for "true"
                this.cutCurve5.Visible = true;  // Curve5 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve5.Visible = false; // Curve5 name Visibility is disabled for "false"
                this.ColorCurve5.Visible = false; // Curve5 color Visibility is disabled for "false"
                this.cutCurve5.Visible = false;  // Curve5 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 6 ) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[6].LegendText = CurveNames[6];  // Setting curve6 legend text from curve name 6
                ColorPen6 = this.chart1.Series[6].Color; // getting the color information from serie6 color infomation

                this.ColorCurve6.BackColor = this.ColorPen6; // Setting the curve6 develope color into label simbol color like the Color inforamtion
                this.cutCurve6.ForeColor = this.ColorPen6; // Setting the curve6 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve6.Visible = true; // Curve6 name Visibility is enable for "true"
                this.ColorCurve6.Visible = true; // Curve6 color Visibility is enable for "true"
                this.cutCurve6.Visible = true;  // Curve6 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve6.Visible = false; // Curve6 name Visibility is disabled for "false"
                this.ColorCurve6.Visible = false; // Curve6 color Visibility is disabled for "false"
                this.cutCurve6.Visible = false;  // Curve6 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 7) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[7].LegendText = CurveNames[7];  // Setting curve7 legend text from curve name 7
                ColorPen7 = this.chart1.Series[7].Color; // getting the color information from serie7 color infomation

                this.ColorCurve7.BackColor = this.ColorPen7; // Setting the curve7 develope color into label simbol color like the Color inforamtion
                this.cutCurve7.ForeColor = this.ColorPen7; // Setting the curve7 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve7.Visible = true; // Curve7 name Visibility is enable for "true"
                this.ColorCurve7.Visible = true; // Curve7 color Visibility is enable for "true"
                this.cutCurve7.Visible = true;  // Curve7 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve7.Visible = false; // Curve7 name Visibility is disabled for "false"
                this.ColorCurve7.Visible = false; // Curve7 color Visibility is disabled for "false"
                this.cutCurve7.Visible = false;  // Curve7 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 8) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[8].LegendText = CurveNames[8];  // Setting curve8 legend text from curve name 8
                ColorPen8 = this.chart1.Series[8].Color; // getting the color information from serie8 color infomation

                this.ColorCurve8.BackColor = this.ColorPen8; // Setting the curve8 develope color into label simbol color like the Color inforamtion
                this.cutCurve8.ForeColor = this.ColorPen8; // Setting the curve8 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve8.Visible = true; // Curve8 name Visibility is enable for "true"
                this.ColorCurve8.Visible = true; // Curve8 color Visibility is enable for "true"
                this.cutCurve8.Visible = true;  // Curve8 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve8.Visible = false; // Curve8 name Visibility is disabled for "false"
                this.ColorCurve8.Visible = false; // Curve8 color Visibility is disabled for "false"
                this.cutCurve8.Visible = false;  // Curve8 "Hide" string of Visibility is disabled for "false"
            }

            if (this.chart1.Series.Count > 9) // In case of fewer Series, to prevent bug and error
            {
                this.chart1.Series[9].LegendText = CurveNames[9]; // Setting curve9 legend text from curve name 9
                ColorPen9 = this.chart1.Series[9].Color; // getting the color information from serie9 color infomation

                this.ColorCurve9.BackColor = this.ColorPen9; // Setting the curve9 develope color into label simbol color like the Color inforamtion
                this.cutCurve9.ForeColor = this.ColorPen9; // Setting the curve9 develope color "Hide" string "Hide" applying into label simbol color like the Color information

                this.NameCurve9.Visible = true; // Curve9 name Visibility is enable for "true"
                this.ColorCurve9.Visible = true; // Curve9 color Visibility is enable for "true"
                this.cutCurve9.Visible = true; // Curve9 "Hide" string of Visibility is enable for "true"

            }
            else
            {
                this.NameCurve9.Visible = false; // Curve9 name Visibility is disabled for "false"
                this.ColorCurve9.Visible = false; // Curve9 color Visibility is disabled for "false"
                this.cutCurve9.Visible = false; // Curve9 "Hide" string of Visibility is disabled for "false"
            }

            // updateNames runs after all slots are set, so it sees the final visibility of every
            // slot.
            this.updateNames(); // Setting the Name Text String with there names 
        }

        private void checkButtonXGrid_Click(object sender, EventArgs e)

        {//Setting one button that shows or hides the Grid
            // xGrid steps between 0 and 1 on each click, so every click flips the major grid
            // state.
            xGrid++;

            if (xGrid == 2)
                xGrid = 0;

            if (xGrid == 0) // xGrid value 0 means "Off" 
            {
                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas)
                {
                    ca.AxisY.MajorGrid.Enabled = false; // Grid Y axis1 is disable for "false"
                    ca.AxisX.MajorGrid.Enabled = false; // Grid X axis1 is disable for "false"
                    ca.AxisY.MinorGrid.Enabled = false; // MinorGrid Y axis1 is disable for "false"
                    ca.AxisX.MinorGrid.Enabled = false; // MinorGrid X axis1 is disable for "false"
                    ca.AxisY2.MinorGrid.Enabled = false; // MinorGrid Y2 axis1 is disable for "false"
                    ca.AxisY2.MajorGrid.Enabled = false; // Grid Y2 axis1 is disable for "false"
                    // Turning the major grid off also clears the minor grids and resets yGrid.
                    // This keeps the next Y grid click turning the minor grid on, instead of
                    // hitting a state where the minor grid shows without the major grid.
                    yGrid = 0; // Initialize yGrid value is "0"

                }
            }

            if (xGrid == 1) // xGrid value 1 means "On"
            {
                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas) 
                {
                    ca.AxisY.MajorGrid.Enabled = true; // Grid Y axis1 is able for "true"
                    ca.AxisY2.MajorGrid.Enabled = true; // Grid Y2 axis1 is able for "true"
                    ca.AxisX.MajorGrid.Enabled = true; // Grid X axis1 is able for "true"

                }
            }
        }


        private void checkButtonYGrid_Click(object sender, EventArgs e)
        {//Setting one button that shows or hides the Grid and minor Grid

            // yGrid steps between 0 and 1 on each click. Turning it off hides only the minor grids
            // and leaves the major grid as it was.
            yGrid++;

            if (yGrid == 2)
                yGrid = 0;

            if (yGrid == 0) // yGrid value 0 means "Off" 
            {
                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas)
                {
                    ca.AxisY.MinorGrid.Enabled = false;// MinorGrid Y axis1 is disable for "false"
                    ca.AxisX.MinorGrid.Enabled = false; // MinorGrid X axis1 is disable for "false"
                    ca.AxisY2.MinorGrid.Enabled = false; // MinorGrid Y2 axis1 is disable for "false"
                }
            }

            if (yGrid == 1) // yGrid value 1 means "On"
            {
                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas)
                {
                    ca.AxisY.MinorGrid.Enabled = true; // MinorGrid Y axis1 is able for "true"
                    ca.AxisY.MajorGrid.Enabled = true; // Grid Y axis1 is able for "true"
                    ca.AxisX.MinorGrid.Enabled = true; // MinorGrid X axis1 is able for "true"
                    ca.AxisX.MajorGrid.Enabled = true; // Grid X axis1 is able for "true"
                    ca.AxisY2.MinorGrid.Enabled = true; // MinorGrid Y2 axis1 is able for "true"
                    ca.AxisY2.MajorGrid.Enabled = true; // Grid Y2 axis1 is able for "true"

                    // The minor grid cannot be shown without the major grid, so switching it on
                    // also switches the major grid on and marks xGrid as on. The next X grid click
                    // will then turn everything off.
                    xGrid = 1;
                }
            }
        }



        private void checkButtonEditor_Click(object sender, EventArgs e)
        {
            // The panel is filled by setEData only when it is opened. This way it shows the
            // current data each time, and closing it leaves the data as it is.
            if (this.EditorPanel.Visible == false)
            {
                this.EditorPanel.Visible = true; // Editor panel for View
                this.setEData();

            }
            else
            {
                this.EditorPanel.Visible = false; // Editor panel for not View
            }

        }

        /// <summary>
        /// The zoom flag and the per-axis settings must stay in step. Each click flips both
        /// together, for every chart area.
        /// </summary>
        private void checkButtonZoom_Click(object sender, EventArgs e)
        {
            if (this.zoom == false)
            {
                this.zoom = true; // Zoom is True

                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas)
                {
                    // The cursor and its selection must be user-enabled for drag selection to
                    // zoom, and ScaleView.Zoomable lets that selection become a zoomed view on
                    // each axis.
                    ca.CursorX.IsUserEnabled = true; 
                    ca.CursorX.IsUserSelectionEnabled = true;
                    ca.AxisX.ScaleView.Zoomable = true;
                    // The scroll bars are drawn inside the plot area so that showing them does not
                    // shrink or shift the plot.
                    ca.AxisX.ScrollBar.IsPositionedInside = true;
                    ca.AxisX.ScrollBar.Enabled = true;
                    ca.AxisY.ScaleView.Zoomable = true;
                    ca.AxisY.ScrollBar.IsPositionedInside = true;
                    ca.AxisY.ScrollBar.Enabled = true;
                    ca.AxisY2.ScaleView.Zoomable = true;
                    ca.AxisY2.ScrollBar.IsPositionedInside = true;
                    ca.AxisY2.ScrollBar.Enabled = true;
                    ca.CursorX.SelectionColor = System.Drawing.Color.LightSlateGray;
                    ca.CursorY.IsUserEnabled = true;
                    ca.CursorY.IsUserSelectionEnabled = true;
                    ca.CursorY.SelectionColor = System.Drawing.Color.LightSlateGray;
                }
            }
            else
            {
                this.zoom = false; // Zoom is False

                foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in this.chart1.ChartAreas)
                {
                    ca.AxisX.ScaleView.Zoomable = false;
                    ca.AxisX.ScrollBar.Enabled = false;

                    ca.AxisY.ScaleView.Zoomable = false;
                    ca.AxisY.ScrollBar.Enabled = false;

                    ca.AxisY2.ScaleView.Zoomable = false;
                    ca.AxisY2.ScrollBar.Enabled = false;

                    ca.CursorX.IsUserSelectionEnabled = false;
                    ca.CursorY.IsUserSelectionEnabled = false;

                    ca.CursorX.IsUserEnabled = false;
                    ca.CursorY.IsUserEnabled = false;


                    // The views are reset after zooming is turned off, so the chart goes back to
                    // the full axis ranges instead of staying on the last zoomed window.
                    ca.AxisX.ScaleView.ZoomReset(); // Reset the zoom of the X axis
                    ca.AxisY.ScaleView.ZoomReset(); // Reset the zoom of the Y axis
                    ca.AxisY2.ScaleView.ZoomReset(); // Reset the zoom of the Y2 axis
                }
            }
        }

        private void buttonScaling_Click(object sender, EventArgs e)
        {
            double valueTemp = 0;

            // The dialog is filled from ChartAreas[0] only, and the results are written back only
            // to ChartAreas[0]. Any other chart areas keep their own scaling, while the grid and
            // zoom buttons change every area.
            this.frmscaling.XGaptextBox.Text = this.chart1.ChartAreas[0].AxisX.Interval.ToString();
            this.frmscaling.XminGaptextBox.Text = this.chart1.ChartAreas[0].AxisX.MinorGrid.Interval.ToString();
            this.frmscaling.tBCursorX.Text = this.chart1.ChartAreas[0].CursorX.Interval.ToString();
            this.frmscaling.XMaxtextBox.Text = this.chart1.ChartAreas[0].AxisX.Maximum.ToString();
            this.frmscaling.XMintextBox.Text = this.chart1.ChartAreas[0].AxisX.Minimum.ToString();

            this.frmscaling.YGaptextBox.Text = this.chart1.ChartAreas[0].AxisY.Interval.ToString();
            this.frmscaling.YMinGaptextBox.Text = this.chart1.ChartAreas[0].AxisY.MinorGrid.Interval.ToString();
            this.frmscaling.tBCursorY.Text = this.chart1.ChartAreas[0].CursorY.Interval.ToString();

            this.frmscaling.YMaxtextBox.Text = this.chart1.ChartAreas[0].AxisY.Maximum.ToString();
            this.frmscaling.YMintextBox.Text = this.chart1.ChartAreas[0].AxisY.Minimum.ToString();

            this.frmscaling.Y2GaptextBox.Text = this.chart1.ChartAreas[0].AxisY2.Interval.ToString();
            this.frmscaling.Y2MinGaptextBox.Text = this.chart1.ChartAreas[0].AxisY2.MinorGrid.Interval.ToString();

            this.frmscaling.Y2MaxtextBox.Text = this.chart1.ChartAreas[0].AxisY2.Maximum.ToString();
            this.frmscaling.Y2MintextBox.Text = this.chart1.ChartAreas[0].AxisY2.Minimum.ToString();
            this.frmscaling.cBLog.Checked = this.chart1.ChartAreas[0].AxisX.IsLogarithmic;


            // AxisY2.Enabled has three states. Only an explicit True checks the box, so Auto is
            // shown as unchecked and is turned into False when the dialog is confirmed.
            if (this.chart1.ChartAreas[0].AxisY2.Enabled == System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True)
            {
                this.frmscaling.cBY2.Checked = true;
            }
            else
            {
                this.frmscaling.cBY2.Checked = false;
            }

            if (this.frmscaling.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The same valueTemp is reused for every field. If ConvertToDouble leaves it
                // untouched on bad text, the previous field's value would be carried into this
                // setting.
                ConvertToDouble(this.frmscaling.XGaptextBox.Text, ref valueTemp);
                // The major grid interval is set to the same value as the label interval, so the
                // major grid lines stay on the labelled ticks. The dialog has no separate major
                // grid field.
                this.chart1.ChartAreas[0].AxisX.Interval = valueTemp;
                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.XminGaptextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisX.MinorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.XMaxtextBox.Text, ref valueTemp);
                // Maximum is set before Minimum. If both are moved past the old range, one of the
                // two writes briefly sees a minimum above the maximum.
                this.chart1.ChartAreas[0].AxisX.Maximum = valueTemp;
                ConvertToDouble(this.frmscaling.XMintextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisX.Minimum = valueTemp;
                ConvertToDouble(this.frmscaling.tBCursorX.Text, ref valueTemp);
                this.chart1.ChartAreas[0].CursorX.Interval = valueTemp;

                ConvertToDouble(this.frmscaling.YGaptextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY.Interval = valueTemp;
                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.YMinGaptextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY.MinorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.YMaxtextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY.Maximum = valueTemp;
                ConvertToDouble(this.frmscaling.YMintextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY.Minimum = valueTemp;
                ConvertToDouble(this.frmscaling.tBCursorY.Text, ref valueTemp);
                this.chart1.ChartAreas[0].CursorY.Interval = valueTemp;

                ConvertToDouble(this.frmscaling.Y2GaptextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY2.Interval = valueTemp;
                this.chart1.ChartAreas[0].AxisY2.MajorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.Y2MinGaptextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY2.MinorGrid.Interval = valueTemp;
                ConvertToDouble(this.frmscaling.Y2MaxtextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY2.Maximum = valueTemp;
                ConvertToDouble(this.frmscaling.Y2MintextBox.Text, ref valueTemp);
                this.chart1.ChartAreas[0].AxisY2.Minimum = valueTemp;
                
                // A checked log box is only applied when both X limits are above zero, since a
                // logarithmic scale cannot show zero or negative values. An unchecked one always
                // makes the axis linear, and auto scale keeps it so.
                if (!frmscaling.cBLog.Checked ||
                    ((this.chart1.ChartAreas[0].AxisX.Maximum > 0) &&
                    (this.chart1.ChartAreas[0].AxisX.Minimum > 0)))
                {
                    this.chart1.ChartAreas[0].AxisX.IsLogarithmic = frmscaling.cBLog.Checked;
                    xlogdesired = xlogdesired && frmscaling.cBLog.Checked;
                }

                // Any mismatch between the checkbox and the axis after the step above shows the
                // message: a checked box was not applied because a limit is at or below zero.
                if (this.chart1.ChartAreas[0].AxisX.IsLogarithmic != frmscaling.cBLog.Checked)
                {
                    MessageBox.Show(this.loggehtnicht);
                }

                if (this.frmscaling.cBY2.Checked == true)
                {
                    this.chart1.ChartAreas[0].AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
                }
                else
                {
                    this.chart1.ChartAreas[0].AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
                }


                // Both the chart and its area collection are invalidated so the new ranges and
                // intervals are redrawn right away.
                this.chart1.Invalidate();
                this.chart1.ChartAreas.Invalidate();

            }

        }

        /// <summary>
        /// Rescaling is left to autoScaling, which ignores any limits set in the scaling dialog.
        /// </summary>
        private void buttonAutoScale_Click(object sender, EventArgs e)
        {
            this.autoScaling();
        }
    }
}
