/*
 * Dialog for editing the axis ranges, grid gaps and secondary-axis series of the Chart2D passed to
 * the constructor. The OK and Cancel buttons, and Enter or Escape in the X and Y boxes, only set
 * DialogResult and close the form. The axis text boxes are public and are not read back here. On
 * load, the series list is filled from chart1 and ticked for series already on the secondary axis.
 * Each list selection change, and every close (OK or Cancel alike), writes those ticks back to the
 * series and to the Y2 axis.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool {
    public partial class FormScaling : Form {

        /// <summary>
        /// m must not be null, because Load, FormClosing and several button handlers dereference it
        /// through ucmain.
        /// </summary>
        public FormScaling(Chart2D m) {
            InitializeComponent();
            //Die Parentdialogbox merken
            ucmain = m;
        }

  
        //Button Grid verdoppeln (Gaps halbieren) klick
        private void DoubleGapbutton_Click(object sender, EventArgs e)
        {
            // Gap is reused for all four conversions, and each value is halved before being
            // written back: a major gap of 10 becomes 5.
            double Gap = 0;
            ucmain.ConvertToDouble(XGaptextBox.Text, ref Gap);
            XGaptextBox.Text = (Gap / 2).ToString();
            
            ucmain.ConvertToDouble(XminGaptextBox.Text, ref Gap);
            XminGaptextBox.Text = (Gap / 2).ToString();
            // The cursor step follows the halved minor gap, so a minor gap of 2 leaves both boxes
            // at 1.
            tBCursorX.Text = XminGaptextBox.Text;

            ucmain.ConvertToDouble(YGaptextBox.Text, ref Gap);
            YGaptextBox.Text = (Gap / 2).ToString();

            ucmain.ConvertToDouble(YMinGaptextBox.Text, ref Gap);
            YMinGaptextBox.Text = (Gap / 2).ToString();
            tBCursorY.Text = YMinGaptextBox.Text;
        }

        //Bleibt der old Wert und Dialogfenster schliesen.
        void Abbruchbutton_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that a caller using ShowDialog sees Cancel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        //Werte im input boxes übernehmen und merken übernehmen
        private void Okbutton_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        // wenn in X Achsen input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void XMaxtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms as the OK button does; Escape cancels. Handled stops the key
            // from reaching the text box.
            if(e.KeyChar =='\r')
            {
                // The designer also attaches this handler to the X and Y minor-gap boxes. The
                // return skips the Escape test once the form is closing on Enter.
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if(e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        // wenn in X Achsen input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void XMintextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler behaves the same as XMaxtextBox_KeyPress: Enter gives OK, Escape gives
            // Cancel, and any other key is typed normally.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }        
        }

        // wenn in X Achsen input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void XGaptextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }        
        }

        //wenn in Y Achse input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void YMaxtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }  
        }
        // wenn in Y Achse input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void YMintextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }        
        }
        // wenn in Y Achse input box innerhalb ist Eter oder Esc gedrückt wurde 
        private void YGaptextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }        
        }

        //CheckBox del y2 Achse wurde gedrückt 
        private void cBY2_CheckedChanged(object sender, EventArgs e)
        {
            // The Y2 group shows only while the box is ticked. The Y2 boxes have no KeyPress
            // handlers, so Enter does not close the form from there.
            gBY2Axis.Visible = cBY2.Checked;

            // The Y2 gaps are copied from the Y gaps only when the Y2 major gap reads exactly "0",
            // so values the user entered are kept.
            if (gBY2Axis.Visible && Y2GaptextBox.Text == "0") 
            {
                Y2GaptextBox.Text = YGaptextBox.Text;
                Y2MinGaptextBox.Text = YMinGaptextBox.Text;
            }
        }

        private void butAutoScale_Click(object sender, EventArgs e)
        {
            ucmain.autoScaling();
        }

        private void FormScaling_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a repeated Load from adding every series twice.
            checkedListBox1.Items.Clear();
            //prüfen ob y2 achse eingeschaltet ist
            if(ucmain.chart1.ChartAreas[0].AxisY2.Enabled == AxisEnabled.True)
            {
                cBY2.Checked = true;
            }

            for (int i = 0; i < ucmain.chart1.Series.Count; i++) {
                // Item i is added for series i, and SetItemChecked(i) and FormClosing both depend
                // on list order matching series order.
                checkedListBox1.Items.Add(ucmain.chart1.Series[i].LegendText);
                
                if(ucmain.chart1.Series[i].YAxisType == AxisType.Secondary)
                {
                    checkedListBox1.SetItemChecked(i, true);
                }
            }
        }

        private void FormScaling_FormClosing(object sender, FormClosingEventArgs e)
        {            
            // Every series is reset to primary first, so a series that was unticked drops off the
            // secondary axis.
            for (int i = 0; i < ucmain.chart1.Series.Count; i++) {
                ucmain.chart1.Series[i].YAxisType = AxisType.Primary;
            }

            for (int i = 0; i < checkedListBox1.CheckedIndices.Count; i++) {

                int seriesIndex = checkedListBox1.CheckedIndices[i];
                // CheckedIndices are list positions, which equal series indices because of the
                // order kept in Load.
                ucmain.chart1.Series[seriesIndex].YAxisType = AxisType.Secondary;

            }
            // The Y2 axis is enabled only while at least one series is ticked. With none ticked it
            // is turned off, even if cBY2 is checked.
            if(checkedListBox1.CheckedIndices.Count >0) {
                ucmain.chart1.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            }
            else {
                ucmain.chart1.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
            }
        }

        private void rBPhase90_CheckedChanged(object sender, EventArgs e)
        {
            if(rBPhase90.Checked) {
                // These are preset values for a phase axis running from -270 to 90, with a major
                // gap of 20 and a minor gap of 5. The designer checks this button before attaching
                // the handler, so the presets are written only when the user switches back to it.
                Y2MaxtextBox.Text = "90";
                Y2MintextBox.Text = "-270";
                Y2GaptextBox.Text = "20";
                Y2MinGaptextBox.Text = "5";
            }
        }

        private void rBPhase180_CheckedChanged(object sender, EventArgs e)
        {
            if (rBPhase180.Checked) {
                // These are preset values for a symmetric phase axis from -180 to 180, using the
                // same gaps as the other preset.
                Y2MaxtextBox.Text = "180";
                Y2MintextBox.Text = "-180";
                Y2GaptextBox.Text = "20";
                Y2MinGaptextBox.Text = "5";
            }
        }

        private void butAutoScY2_Click(object sender, EventArgs e)
        {
            ucmain.autoscaleY2();
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FormScaling_FormClosing ignores its arguments, so passing null is enough to apply
            // the current ticks to the chart at once.
            FormScaling_FormClosing(null, null);
        }

        private void butFixYtoY2_Click(object sender, EventArgs e) {
            ucmain.Fix_YwithY2();
        }
    }
}
