/*
 * Shows up to ten chart series as a grid of X/Y text pairs, writes edited Y cells back into the
 * chart points, and handles the save, load, print, title and legend buttons. The grid has twenty
 * fixed columns, and series k uses columns 2k and 2k+1. setEData rebuilds the whole table from
 * chart1 and tracks the longest series in the rowCount field. The row-validated handler runs the
 * other way and copies one Y cell into its point through cellValue. Loading and clearing the chart
 * call setEData afterwards, so the table always matches the series then present.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool
{
  public partial class Chart2D: UserControl
  {
    /// <summary>
    /// Rebuilds the table from scratch: every row is removed, and one pair of columns is shown for
    /// each series. The row count grows to fit the longest series. Each value is written as text in
    /// "g6" format, which cellValue later compares against.
    /// </summary>
    private void setEData()
    {
      // Clearing first drops rows left from an earlier, longer data set before the new rows are
      // added.
      dataGridView1.Rows.Clear();
      // All twenty columns are hidden first, so pairs left from a chart that had more series do
      // not stay visible.
      for (int i = 0; i <= 19; i++)
      {
        dataGridView1.Columns[i].Visible = false;
      }
      for (int i = 0; i <= 19; i++)
      {
        // With three series, columns 0 to 5 stay visible. With ten or more, all twenty are shown,
        // and any series past the tenth has no columns.
        if (i < chart1.Series.Count * 2)
        {
          dataGridView1.Columns[i].Visible = true;
        }
      }
      if (chart1.Series.Count > 0)
      {
        // The first series sets the starting row count. Each later series can only raise it, never
        // lower it.
        rowCount = chart1.Series[0].Points.Count;
        dataGridView1.Columns[0].Name = chart1.Series[0].Name + ": X";
        dataGridView1.Columns[1].Name = chart1.Series[0].Name + ": Y";
        // Rows are added one at a time here because the table is empty at this point.
        for (int i = 0; i <= chart1.Series[0].Points.Count - 1; i++)
        {
          dataGridView1.Rows.Add();
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[0, i].Value = chart1.Series[0].Points[i].XValue.ToString("g6");
          dataGridView1[1, i].Value = chart1.Series[0].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 1)
      {
        dataGridView1.Columns[2].Name = chart1.Series[1].Name + ": X";
        dataGridView1.Columns[3].Name = chart1.Series[1].Name + ": Y";
        // A later series with more points pads the table. For example, with 3 rows from series 0
        // and 5 points in series 1, two rows are added and rowCount becomes 5. Cells in those
        // padding rows stay empty for the shorter series.
        if (rowCount < chart1.Series[1].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[1].Points.Count - rowCount);
          rowCount = chart1.Series[1].Points.Count;
        }
        // Row headers are written again for every series, so rows added by padding also get their
        // numbers.
        for (int i = 0; i <= chart1.Series[1].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[2, i].Value = chart1.Series[1].Points[i].XValue.ToString("g6");
          dataGridView1[3, i].Value = chart1.Series[1].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 2)
      {
        dataGridView1.Columns[4].Name = chart1.Series[2].Name + ": X";
        dataGridView1.Columns[5].Name = chart1.Series[2].Name + ": Y";
        if (rowCount < chart1.Series[2].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[2].Points.Count - rowCount);
          rowCount = chart1.Series[2].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[2].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[4, i].Value = chart1.Series[2].Points[i].XValue.ToString("g6");
          dataGridView1[5, i].Value = chart1.Series[2].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 3)
      {
        dataGridView1.Columns[6].Name = chart1.Series[3].Name + ": X";
        dataGridView1.Columns[7].Name = chart1.Series[3].Name + ": Y";
        if (rowCount < chart1.Series[3].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[3].Points.Count - rowCount);
          rowCount = chart1.Series[3].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[3].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[6, i].Value = chart1.Series[3].Points[i].XValue.ToString("g6");
          dataGridView1[7, i].Value = chart1.Series[3].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 4)
      {
        dataGridView1.Columns[8].Name = chart1.Series[4].Name + ": X";
        dataGridView1.Columns[9].Name = chart1.Series[4].Name + ": Y";
        if (rowCount < chart1.Series[4].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[4].Points.Count - rowCount);
          rowCount = chart1.Series[4].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[4].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[8, i].Value = chart1.Series[4].Points[i].XValue.ToString("g6");
          dataGridView1[9, i].Value = chart1.Series[4].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 5)
      {
        dataGridView1.Columns[10].Name = chart1.Series[5].Name + ": X";
        dataGridView1.Columns[11].Name = chart1.Series[5].Name + ": Y";
        if (rowCount < chart1.Series[5].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[5].Points.Count - rowCount);
          rowCount = chart1.Series[5].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[5].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[10, i].Value = chart1.Series[5].Points[i].XValue.ToString("g6");
          dataGridView1[11, i].Value = chart1.Series[5].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 6)
      {
        dataGridView1.Columns[12].Name = chart1.Series[6].Name + ": X";
        dataGridView1.Columns[13].Name = chart1.Series[6].Name + ": Y";
        if (rowCount < chart1.Series[6].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[6].Points.Count - rowCount);
          rowCount = chart1.Series[6].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[6].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[12, i].Value = chart1.Series[6].Points[i].XValue.ToString("g6");
          dataGridView1[13, i].Value = chart1.Series[6].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 7)
      {
        dataGridView1.Columns[14].Name = chart1.Series[7].Name + ": X";
        dataGridView1.Columns[15].Name = chart1.Series[7].Name + ": Y";
        if (rowCount < chart1.Series[7].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[7].Points.Count - rowCount);
          rowCount = chart1.Series[7].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[7].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[14, i].Value = chart1.Series[7].Points[i].XValue.ToString("g6");
          dataGridView1[15, i].Value = chart1.Series[7].Points[i].YValues[0].ToString("g6");
        }
      }
      if (chart1.Series.Count > 8)
      {
        dataGridView1.Columns[16].Name = chart1.Series[8].Name + ": X";
        dataGridView1.Columns[17].Name = chart1.Series[8].Name + ": Y";
        if (rowCount < chart1.Series[8].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[8].Points.Count - rowCount);
          rowCount = chart1.Series[8].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[8].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[16, i].Value = chart1.Series[8].Points[i].XValue.ToString("g6");
          dataGridView1[17, i].Value = chart1.Series[8].Points[i].YValues[0].ToString("g6");
        }
      }
      // The tenth series fills the last two columns, 18 and 19. No block handles later series.
      if (chart1.Series.Count > 9)
      {
        dataGridView1.Columns[18].Name = chart1.Series[9].Name + ": X";
        dataGridView1.Columns[19].Name = chart1.Series[9].Name + ": Y";
        if (rowCount < chart1.Series[9].Points.Count)
        {
          dataGridView1.Rows.Add(chart1.Series[9].Points.Count - rowCount);
          rowCount = chart1.Series[9].Points.Count;
        }
        for (int i = 0; i <= chart1.Series[9].Points.Count - 1; i++)
        {
          dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          dataGridView1[18, i].Value = chart1.Series[9].Points[i].XValue.ToString("g6");
          dataGridView1[19, i].Value = chart1.Series[9].Points[i].YValues[0].ToString("g6");
        }
      }
    }

    /// <summary>
    /// The Y value that a table cell gives its point. Text that still reads as setEData wrote it
    /// keeps the point's own value, so passing through a row loses no digits. Text that is no
    /// number shows the format message and keeps the value; the cell shows the value again.
    /// </summary>
    private double cellValue(DataGridViewCell cell, DataPoint point)
    {
      // The point's current Y value is the starting value. It is returned unchanged when the cell
      // text still matches.
      double value = point.YValues[0];
      // A full-precision value such as 3.14159265 shows as "3.14159". While that text is
      // unchanged, the point keeps 3.14159265 instead of being cut down to six digits.
      if (Convert.ToString(cell.Value) != value.ToString("g6"))
      {
        // The value is passed by ref, so it keeps the point's own value unless the conversion
        // overwrites it.
        ConvertToDouble(Convert.ToString(cell.Value), ref value);
        // The cell text is rewritten in "g6" format, so the next validation of this row finds a
        // match and does not convert again.
        cell.Value = value.ToString("g6");
      }
      return value;
    }

    /// <summary>
    /// Only Y columns (odd indexes 1 to 19) are written back. Column 2k+1 maps to series k, so
    /// column 5 changes series 2. Edits to X columns never reach the chart. Padding rows past a
    /// series' point count are skipped, which avoids indexing a point that does not exist.
    /// </summary>
    private void dataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e)
    {
      // The column index matches at most one of the blocks below, so at most one point is changed
      // for each event.
      double value = 0;
      if ((chart1.Series.Count > 0)
          && (e.ColumnIndex == 1)
          && (e.RowIndex < chart1.Series[0].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[0].Points[e.RowIndex]);
        chart1.Series[0].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 1)
          && (e.ColumnIndex == 3)
          && (e.RowIndex < chart1.Series[1].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[1].Points[e.RowIndex]);
        chart1.Series[1].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 2)
          && (e.ColumnIndex == 5)
          && (e.RowIndex < chart1.Series[2].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[2].Points[e.RowIndex]);
        chart1.Series[2].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 3)
         && (e.ColumnIndex == 7)
         && (e.RowIndex < chart1.Series[3].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[3].Points[e.RowIndex]);
        chart1.Series[3].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 4)
         && (e.ColumnIndex == 9)
         && (e.RowIndex < chart1.Series[4].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[4].Points[e.RowIndex]);
        chart1.Series[4].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 5)
         && (e.ColumnIndex == 11)
         && (e.RowIndex < chart1.Series[5].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[5].Points[e.RowIndex]);
        chart1.Series[5].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 6)
         && (e.ColumnIndex == 13)
         && (e.RowIndex < chart1.Series[6].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[6].Points[e.RowIndex]);
        chart1.Series[6].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 7)
         && (e.ColumnIndex == 15)
         && (e.RowIndex < chart1.Series[7].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[7].Points[e.RowIndex]);
        chart1.Series[7].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 8)
         && (e.ColumnIndex == 17)
         && (e.RowIndex < chart1.Series[8].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[8].Points[e.RowIndex]);
        chart1.Series[8].Points[e.RowIndex].YValues[0] = value;
      }
      if ((chart1.Series.Count > 9)
         && (e.ColumnIndex == 19)
         && (e.RowIndex < chart1.Series[9].Points.Count))
      {
        value = cellValue(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex], chart1.Series[9].Points[e.RowIndex]);
        chart1.Series[9].Points[e.RowIndex].YValues[0] = value;
      }
      // The redraw runs even when no point changed.
      chart1.Invalidate();
    }

    private void DrawKoord(Graphics g, bool print)
    {
    }

    private void DrawGrid(Graphics g, bool print)
    {
    }

    private void AxisPBox_Resize(object sender, EventArgs e)
    {
    }

    private void buttonSave_Click(object sender, EventArgs e)
    {
      // The chart is saved only when the dialog returns OK. Cancelling does nothing.
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        saveChart(saveFileDialog1.FileName);
      }
    }

    private void buttonLoad_Click(object sender, EventArgs e)
     {
       // When the chart already holds series, the user must confirm that they will be removed
       // before anything is cleared.
       if ((chart1.Series.Count > 0)
           && (MessageBox.Show(this, allCurvesDeleted, "", MessageBoxButtons.OKCancel) == DialogResult.OK))
        {
          clearAll();
        }
       // The open dialog appears only if the chart has no series at this point. Cancelling the
       // confirmation leaves the count above zero, so no file is loaded.
       if ((chart1.Series.Count == 0)
           && (openFileDialog1.ShowDialog() == DialogResult.OK))
       {
          chart1.Visible = true;
          loadChart(openFileDialog1.FileName);
       }
       // The legend and the table are refreshed on every path, including after a cancel.
       DrawLegend();
       setEData();
    }

    private void buttonPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // The chart's own legend is turned on only for the printout and turned off again below.
        chart1.Legends[0].Enabled = true;
        // print with fine grid
        var minorGridX = chart1.ChartAreas[0].AxisX.MinorGrid.LineColor;
        var majorGridX = chart1.ChartAreas[0].AxisX.MajorGrid.LineColor;
        var minorGridY = chart1.ChartAreas[0].AxisY.MinorGrid.LineColor;
        var majorGridY = chart1.ChartAreas[0].AxisY.MajorGrid.LineColor;
        // The screen grid colours were saved in the lines above, so they can be restored after
        // printing.
        chart1.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.LightBlue;
        chart1.ChartAreas[0].AxisY.MinorGrid.LineColor = Color.LightBlue;
        chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
        chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;
        // This shows the page setup dialog. Print(true) then shows the print dialog before
        // anything is printed.
        chart1.Printing.PageSetup();
        chart1.Printing.Print(true);
        // The grid colours are restored in the reverse direction from the saved values.
        chart1.ChartAreas[0].AxisX.MinorGrid.LineColor = minorGridX;
        chart1.ChartAreas[0].AxisY.MinorGrid.LineColor = minorGridY;
        chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = majorGridX;
        chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = majorGridY;
        chart1.Legends[0].Enabled = false;
      }
      catch (Exception ex)
      {
        // Any exception from the dialogs or from printing is shown to the user as a message box.
        MessageBox.Show(this, ex.Message, "Chart Control for .NET Framework",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// The chart's four titles are rebuilt from the text boxes of the title dialog, one title
    /// docked to each side. A title with empty text is hidden.
    /// </summary>
    private void init_Titles()
    {
      // Clearing first keeps repeated calls from piling up titles. The indexes 0 to 3 below depend
      // on these being the only four titles.
      chart1.Titles.Clear();
      // These strings are the titles' names in the collection. The text that is shown is set
      // further down.
      chart1.Titles.Add("Top Titel");
      chart1.Titles.Add("Bottom Titel");
      chart1.Titles.Add("Left Titel");
      chart1.Titles.Add("Right Titel");
      chart1.Titles[0].Docking = Docking.Top;
      chart1.Titles[1].Docking = Docking.Bottom;
      chart1.Titles[2].Docking = Docking.Left;
      chart1.Titles[3].Docking = Docking.Right;
      chart1.Titles[0].Text = frmtitle.TopTitletextBox.Text;
      chart1.Titles[1].Text = frmtitle.BottomTitletextBox.Text;
      chart1.Titles[2].Text = frmtitle.tBTitleLeft.Text;
      chart1.Titles[3].Text = frmtitle.tBTitleRight.Text;
      // Each title is visible only when its text is not empty, so blank sides take no space.
      for (int i = 0; i < 4; i++)
        if (chart1.Titles[i].Text.Length > 0)
          chart1.Titles[i].Visible = true;
        else
          chart1.Titles[i].Visible = false;
    }

    private void buttonTitle_Click(object sender, EventArgs e)
    {
      // The titles are rebuilt only when the title dialog is confirmed. Cancelling keeps the
      // current titles.
      if (frmtitle.ShowDialog() == DialogResult.OK)
      {     
        init_Titles();
      }
    }

    /// <summary>
    /// Public entry point for showing or hiding the legend. It runs the button handler with null
    /// arguments, which that handler never reads.
    /// </summary>
    public void toggleLegend()
    {
      checkButtonLegend_Click(null, null);
    }

    private void checkButtonLegend_Click(object sender, EventArgs e)
    {
      // The legend lives in Panel2 of the split container, so collapsing it hides the legend and
      // leaves the chart the full space.
      if (splitContainer1.Panel2Collapsed)
        splitContainer1.Panel2Collapsed = false;
      else
        splitContainer1.Panel2Collapsed = true;
    }
  }	// class Chart2D

}// namespace ChartTool
