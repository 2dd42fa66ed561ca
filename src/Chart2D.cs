/*
 * A WinForms user control for plotting up to ten line curves with the MS Chart control. Each curve
 * index ties one chart series to a legend label, a colour swatch, a "cut" menu item, a pair of
 * editor grid columns and a fixed pen colour. Callers add points with setPoint, which creates
 * missing series in index order and keeps all of these linked controls in step. They then repaint
 * with startDrawing, or use realTimeChart to add and repaint in one call. english() and german()
 * rewrite every caption, including those of the helper dialogs created in the constructor.
 * ConvertToDouble parses user-typed numbers whether the decimal mark is a comma or a point.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool
{
    /// <summary>
    /// Chart2D Bay
    /// </summary>
    public partial class Chart2D : System.Windows.Forms.UserControl
    {
        #region Init components

        private System.Windows.Forms.Panel BPanel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showKoord;
        private System.Windows.Forms.ToolStripMenuItem cutGraph;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel GraphPanel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Panel LegendPanel;
        private System.Windows.Forms.Label NameCurve3;
        private System.Windows.Forms.Panel ColorCurve3;
        private System.Windows.Forms.Label NameCurve2;
        private System.Windows.Forms.Panel ColorCurve2;
        private System.Windows.Forms.Label NameCurve1;
        private System.Windows.Forms.Panel ColorCurve1;
        private System.Windows.Forms.Label NameCurve0;
        private System.Windows.Forms.Panel ColorCurve0;
        private System.Windows.Forms.Label NameCurve9;
        private System.Windows.Forms.Label NameCurve8;
        private System.Windows.Forms.Panel ColorCurve8;
        private System.Windows.Forms.Label NameCurve7;
        private System.Windows.Forms.Panel ColorCurve7;
        private System.Windows.Forms.Label NameCurve6;
        private System.Windows.Forms.Panel ColorCurve6;
        private System.Windows.Forms.Label NameCurve5;
        private System.Windows.Forms.Panel ColorCurve5;
        private System.Windows.Forms.Label NameCurve4;
        private System.Windows.Forms.Panel ColorCurve4;
        private System.Windows.Forms.Label labelLegend;
        private System.Windows.Forms.ToolStripMenuItem cutCurve0;
        private System.Windows.Forms.ToolStripMenuItem cutCurve1;
        private System.Windows.Forms.ToolStripMenuItem cutCurve2;
        private System.Windows.Forms.ToolStripMenuItem cutCurve3;
        private System.Windows.Forms.ToolStripMenuItem cutCurve4;
        private System.Windows.Forms.ToolStripMenuItem cutCurve5;
        private System.Windows.Forms.ToolStripMenuItem cutCurve6;
        private System.Windows.Forms.ToolStripMenuItem cutCurve7;
        private System.Windows.Forms.ToolStripMenuItem cutCurve8;
        private System.Windows.Forms.ToolStripMenuItem cutCurve9;
        private System.Windows.Forms.Button buttonBackColor;
        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.Button buttonScaling;
        private System.Windows.Forms.Panel EditorPanel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonAllClear;
        private System.Windows.Forms.Button buttonLastClear;
        private System.Windows.Forms.Button buttonAutoScale;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.CheckBox checkButtonXGrid;
        private System.Windows.Forms.CheckBox checkButtonYGrid;
        private System.Windows.Forms.CheckBox checkButtonEditor;
        private System.Windows.Forms.CheckBox checkButtonLegend;
        private System.Windows.Forms.CheckBox checkButtonPenScale;
        private System.Windows.Forms.CheckBox checkButtonColorBlack;
        private System.Windows.Forms.CheckBox checkButtonZoom;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.Panel ColorCurve9;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butLinLog;
        private Label label2;
        public ToolTip toolTip2;
        private FormName frmname;      // Formular f. Namensgebung
        private FormTitle frmtitle;    // Formular f. Überschriftsgebung
        private FormScaling frmscaling;
        private FormCutDialog frmcutdialog;
        private FormSColFX frmColChange;      // Fourieranalyse, stepResponse und ColorChange

        /// <summary>
        /// String in Double umwandeln, Komma und Punkt werden beide als Dezimaltrenner akzeptiert.
        /// Kommen mehrere Kommas/Punkte vor, wird das zuerst gefundene Trennzeichen überall entfernt.
        /// Bei falschem Format wird eine Meldung angezeigt und nb nicht verändert.
        /// </summary>
        /// <param name="text">Eingabestring</param>
        /// <param name="nb">Resultat</param>
        public void ConvertToDouble(string text, ref double nb)
        {
            // Formats 0.1 with the current culture and reads its second character to find the
            // culture's decimal mark. If it is '.', commas are later turned into points (comF ','
            // → comR '.'); otherwise points are turned into commas. Because this runs on every
            // call, comF and comR always match the current culture after the call.
            if(0.1.ToString("f1").Substring(1,1) == ".")
            {
                comF = ',';
                comR = '.';
            }
            else
            {
                comF = '.';
                comR = ','; 
            }
            // TryParse writes 0 into parsed on failure, but nb is only assigned on success, so the
            // caller's value survives bad input.
            double parsed = 0.0;
            char[] charsToTrim = { ',', '.' };
            int indx = 0, count = 0;
            // zählen ob mehrere Komma oder mehrere Punkte 'count'
            while (indx > -1)
            {
                // Counts every comma and point together. After a hit the search restarts one
                // character further on. When that start equals the string length, IndexOfAny
                // returns -1 and the loop ends. For "1.234,5" count ends at 2; for "" it stays 0.
                indx = text.IndexOfAny(charsToTrim, indx);
                if (indx > -1)
                {
                    count++;
                    indx++;
                }
            }
            // With zero or one separator the text is parsed as typed, apart from the comF→comR
            // swap below.
            string output = text;
            // Komma oder Punkt soll raus
            if (count > 1)
            {
                // if (number of commas or number of decimal points) is greater than 1
                string separator = text.Substring(text.IndexOfAny(charsToTrim), 1); // ',' odr '.'
                // Every copy of whichever separator appears first is removed, so it is treated as
                // a thousands mark. "1.234,5" loses its '.' and becomes "1234,5"; "1,234,567"
                // loses both commas and becomes "1234567". The other separator, if any, is left to
                // act as the decimal mark.
                output = text.Replace(separator, "");
                // alle Vorkommen des zuerst gefundenen Trennzeichens werden durch ""(nix) ersetzt
            }
            // TryParse uses the current culture, which is why the decimal mark was swapped to that
            // culture's character first. On a point culture "1234,5" becomes "1234.5" → 1234.5; on
            // a comma culture "1.5" becomes "1,5" → 1.5.
            if (Double.TryParse(output.Replace(comF, comR), out parsed) == true)
            {
                nb = parsed;
            }
            else
            {
                // Empty or non-numeric input ends here. A message box is shown and nb is not
                // touched.
                MessageBox.Show(wrongDataFormat);
            }
        }
        /// <summary>
        /// Confirmation text for deleting all curves; it is not changed by english() or german().
        /// </summary>
        private string allCurvesDeleted = "all Curves will be deleted, Sure?";
        /// <summary>
        /// Default curve names indexed 0 to 9. english() and german() overwrite all ten, so
        /// switching language drops any name the user gave a curve. setPoint copies the current
        /// entry into the legend label, series legend text and cut menu item on every point.
        /// </summary>
        public string[] CurveNames = new string[10]; /* Kurvennamen */
        private string wrongDataFormat = "wrong Data Format";
        /// <summary>
        /// Line-width factor, starting at 1.
        /// </summary>
        private float PenScale = 1;  //Linienstärke pennScale 
        /// <summary>
        /// Starts at -1, which is outside the curve index range 0 to 9.
        /// </summary>
        private int cutSelect = -1;
        /// <summary>
        /// Mirrors the point count of each series. setPoint refreshes the entry for the curve it
        /// has just extended.
        /// </summary>
        private int[] pointsCount = new int[10];
        /// <summary>
        /// Per-curve wish to use the secondary Y axis. setPoint reads it only when it first creates
        /// a series, and initchart resets all ten to false.
        /// </summary>
        private bool[] IsY2local = new bool[10];  // Second Y-Axis local
        /// <summary>
        /// Five switches, one more public state array next to the ten-entry curve arrays.
        /// </summary>
        public bool[] scopeModeSwitch = new bool[5];

        // vars für setPoint()
        private int rowCount;
        private double xVal, yVal, y2Val;
        /// <summary>
        /// Starts false, so the x axis starts linear; loggehtnicht below is the message for
        /// non-positive x values on a log axis.
        /// </summary>
        private bool xlogdesired = false;
        private string loggehtnicht = "log only with pos x-values";

        // vars for time benchmarks
        private System.Diagnostics.Stopwatch time;
        /// <summary>
        /// Tick values taken from the Stopwatch above for timing measurements.
        /// </summary>
        private long start_time;
        private long actual_time;

        //scopeMode
        public double scopeModeXTime;

        // vars für Decimal-Delimiter
        public char comF;
        /// <summary>
        /// Decimal-mark pair used by ConvertToDouble: comF is the character replaced and comR the
        /// one put in its place. Both are public and rewritten on each conversion.
        /// </summary>
        public char comR;

        // Scaling
        private double xMin = 0;
        /// <summary>
        /// Default axis range 0 to 10 with a step of 1 on both X and Y.
        /// </summary>
        private double xMax = 10;
        private double xGap = 1;
        private double yMin = 0;
        private double yMax = 10;
        private double yGap = 1;
        /// <summary>
        /// Secondary Y axis range; these two have no initial value here, so they start at 0.
        /// </summary>
        private double y2Min, y2Max;

        // vars für Kurven im BP
        private string ChangeNamePrefix;
        private string ChangeNameSuffix;

        // vars für show coordinates in contextMenuStrip1
        private System.Drawing.Point MousePos;

        /// <summary>
        /// State of the X-Grid and Y-Grid buttons, 0 off and 1 on; their click handlers step it.
        /// </summary>
        private int xGrid; // Grid x ein/aus
        private int yGrid; // Grid y ein/aus

        /// <summary>
        /// Ten colours, one per curve; the array is created in the constructor before InitColor
        /// runs.
        /// </summary>
        private Color[] ColorBeforBW;
        /// <summary>
        /// Interface mode flags, all off at start: curve cutting, grey-scale colours, zoom and
        /// German language. The constructor selects English explicitly.
        /// </summary>
        private bool cutClick = false; // kurven verkurzen
        private bool black = false;     // graustufen an
        private bool zoom = false;
        private bool ger = false;      // Toggle Deutsch

        // Kurvenfarben werden hier festgelegt
        private Color ColorPen0 = Color.Blue;
        /// <summary>
        /// Pen colour of curve n is ColorPen n. setPoint applies it to the series, the legend
        /// swatch and the cut menu item's text.
        /// </summary>
        private Color ColorPen1 = Color.Red;
        private Color ColorPen2 = Color.Green;
        private Color ColorPen3 = Color.Cyan;
        private Color ColorPen4 = Color.Orange;
        private Color ColorPen5 = Color.LightGreen;
        private Color ColorPen6 = Color.Purple;
        private Color ColorPen7 = Color.Pink;
        private Color ColorPen8 = Color.Brown;
        private Color ColorPen9 = Color.Yellow;
        #endregion    

        /// <summary>
        /// The order matters. InitializeComponent must run before anything touches the controls.
        /// The five dialogs must exist before english() writes their captions. The chart defaults
        /// from initchart are applied last.
        /// </summary>
        public Chart2D()
        {
            InitializeComponent();
            frmname = new FormName(this);    // Name, Title, Scaling
            frmtitle = new FormTitle(this);
            frmscaling = new FormScaling(this);
            frmcutdialog = new FormCutDialog(this);
            frmColChange = new FormSColFX(this);
            // English is the starting language.
            english();
            // Holds one colour per curve, matching the ten-curve limit used throughout the
            // control.
            ColorBeforBW = new Color[10];
            InitColor();
            dataGridViewIni();
            initchart();
        }
        #region the new Chart

        /// <summary>
        /// Puts the chart into its starting state. The built-in legend is hidden because the
        /// control draws its own legend panel. Grid colours are set for all three axes, major grids
        /// start switched off and any zoom on the axes is cleared. Every curve is placed back on
        /// the primary Y axis for series created later.
        /// </summary>
        private void initchart()
        {
            chart1.Legends[0].Enabled = false;  // eigene legende einblenden
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.MinorGrid.LineColor = Color.LightGray;
            chart1.ChartAreas[0].AxisY2.MajorGrid.LineColor = Color.Blue;
            chart1.ChartAreas[0].AxisY2.MinorGrid.LineColor = Color.LightBlue;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.LightGray;
            // Only the colours are set above; these lines leave the major grids hidden until a
            // grid button turns them on.
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].AxisY2.MajorGrid.Enabled = false;
            // Cancels any zoomed view so each axis shows its full scale again.
            chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart1.ChartAreas[0].AxisY2.ScaleView.ZoomReset();
            // Only the local flags are reset here. Series that already exist keep whatever
            // YAxisType they were given.
            for (int i = 0; i < 10; i++)
            {
                IsY2local[i] = false;
            }
        }
        #endregion

        #region change Language
        /// <summary>
        /// Sets every user-visible text to English: the ten default curve names, the legend, the
        /// cut menu, tooltips, the context menu and the captions of the name, cut, scaling and
        /// title dialogs. It writes the same controls as german(), so either one fully replaces the
        /// other.
        /// </summary>
        private void english()
        {
            // Resetting the names here overwrites any curve names set earlier.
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
            labelLegend.Text = "Legend";
            // The cut menu items and legend labels are refreshed at once. Otherwise they would
            // only pick up new names when setPoint next adds a point to that curve.
            cutCurve0.Text = CurveNames[0];
            cutCurve1.Text = CurveNames[1];
            cutCurve2.Text = CurveNames[2];
            cutCurve3.Text = CurveNames[3];
            cutCurve4.Text = CurveNames[4];
            cutCurve5.Text = CurveNames[5];
            cutCurve6.Text = CurveNames[6];
            cutCurve7.Text = CurveNames[7];
            cutCurve8.Text = CurveNames[8];
            cutCurve9.Text = CurveNames[9];
            NameCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];

            // Tooltips are assigned through toolTip2, which is public, so the host can change or
            // extend them.
            toolTip2.SetToolTip(buttonScaling, "manual scaling");
            toolTip2.SetToolTip(checkButtonXGrid, "XY-Major-grid");
            toolTip2.SetToolTip(checkButtonYGrid, "XY-Minor-grid");
            toolTip2.SetToolTip(buttonAutoScale, "autoscale curve");
            toolTip2.SetToolTip(checkButtonEditor, "toggle curve/table");
            toolTip2.SetToolTip(checkButtonLegend, "legend");
            toolTip2.SetToolTip(buttonAllClear, "clear all curves");
            toolTip2.SetToolTip(buttonLastClear, "clear last curve");
            toolTip2.SetToolTip(checkButtonPenScale, "thick lines");
            toolTip2.SetToolTip(buttonBackColor, "change background color");
            toolTip2.SetToolTip(checkButtonColorBlack, "select curve color");
            toolTip2.SetToolTip(buttonTitle, "top/bottom title");
            toolTip2.SetToolTip(buttonPrint, "print");
            toolTip2.SetToolTip(checkButtonZoom, "zoom");
            toolTip2.SetToolTip(buttonSave, "save file");
            toolTip2.SetToolTip(buttonLoad, "load file");
            toolTip2.SetToolTip(buttonInfo, "about Chart2D Bay");
            toolTip2.SetToolTip(butLinLog, "x-Axis linear or logarithmic");

            showKoord.Text = "show coordinates";
            cutGraph.Text = "cut curve";

            // ChangeNamePrefix and ChangeNameSuffix go around a curve name to form the rename
            // prompt. In English the suffix is empty, while German needs a verb after the name.
            ChangeNamePrefix = "Change name of ";
            ChangeNameSuffix = "";
            // The helper dialogs are instances owned by this control, so their labels can be
            // rewritten directly here.
            frmname.labelName.Text = "Enter Curve name:";
            frmname.AbbruchButton.Text = "Cancel";

            frmcutdialog.Text = "Cut curve";
            frmcutdialog.labelCut.Text = "Cut curve at this position?";
            frmcutdialog.AbbruchButton.Text = "Cancel";

            frmscaling.Text = "Scaling";
            frmscaling.groupBoxX.Text = "X-axis";
            frmscaling.groupBoxY.Text = "Y-axis";
            frmscaling.Abbruchbutton.Text = "Cancel";
            frmscaling.gBY2Axis.Text = "Y2-axis";
            frmscaling.cBY2.Text = "2nd Y-Axis";
            frmscaling.DoubleGapbutton.Text = "Double Grid";
            // Also set in the field initialiser, but it has to be set again here so that switching
            // back from German restores the English message.
            loggehtnicht = "log only with pos x-values";

            frmtitle.Text = "Top/bottom title";
            frmtitle.labelTop.Text = "Top title:";
            frmtitle.labelBottom.Text = "Bottom title:";
            frmtitle.AbbruchButton.Text = "Cancel";
        }
        /// <summary>
        /// German counterpart of english(). It writes the same set of controls, apart from the
        /// top/bottom dialog layout, and also sets a non-empty suffix for the rename prompt.
        /// </summary>
        private void german()
        {
            CurveNames[0] = "Kurve 1";
            CurveNames[1] = "Kurve 2";
            CurveNames[2] = "Kurve 3";
            CurveNames[3] = "Kurve 4";
            CurveNames[4] = "Kurve 5";
            CurveNames[5] = "Kurve 6";
            CurveNames[6] = "Kurve 7";
            CurveNames[7] = "Kurve 8";
            CurveNames[8] = "Kurve 9";
            CurveNames[9] = "Kurve 10";
            labelLegend.Text = "Legende";
            cutCurve0.Text = CurveNames[0];
            cutCurve1.Text = CurveNames[1];
            cutCurve2.Text = CurveNames[2];
            cutCurve3.Text = CurveNames[3];
            cutCurve4.Text = CurveNames[4];
            cutCurve5.Text = CurveNames[5];
            cutCurve6.Text = CurveNames[6];
            cutCurve7.Text = CurveNames[7];
            cutCurve8.Text = CurveNames[8];
            cutCurve9.Text = CurveNames[9];
            NameCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];
            toolTip2.SetToolTip(buttonScaling, "Manuelle Skalierung");
            toolTip2.SetToolTip(checkButtonXGrid, "XY-Grid Grob");
            toolTip2.SetToolTip(checkButtonYGrid, "XY-Grid Fein");
            toolTip2.SetToolTip(buttonAutoScale, "Automatische Skalierung");
            toolTip2.SetToolTip(checkButtonEditor, "Dateneditor");
            toolTip2.SetToolTip(checkButtonLegend, "Legende ein-/ausblenden");
            toolTip2.SetToolTip(buttonAllClear, "Alle Kurven löschen");
            toolTip2.SetToolTip(buttonLastClear, "Letzte Kurve löschen");
            toolTip2.SetToolTip(checkButtonPenScale, "Doppelte Kurvenstärke");
            toolTip2.SetToolTip(buttonBackColor, "Hintergrundfarbe ändern");
            toolTip2.SetToolTip(checkButtonColorBlack, "Wähle Kurvenfarbe");
            toolTip2.SetToolTip(buttonTitle, "Über-/Unterschrift");
            toolTip2.SetToolTip(buttonPrint, "Drucken");
            toolTip2.SetToolTip(checkButtonZoom, "Zoom");
            toolTip2.SetToolTip(buttonSave, "Datei speichern");
            toolTip2.SetToolTip(buttonLoad, "Datei laden");
            toolTip2.SetToolTip(buttonInfo, "Über Chart2D");
            toolTip2.SetToolTip(butLinLog, "x-Achse linear or logarithmisch");
            showKoord.Text = "Koordinaten anzeigen";
            cutGraph.Text = "Kurve abschneiden";
            loggehtnicht = "log geht nur mit positiven x-Werten";

            ChangeNamePrefix = "Name von ";
            ChangeNameSuffix = " andern";
            frmname.labelName.Text = "Name eingeben:";
            frmname.AbbruchButton.Text = "Abbrechen";

            frmcutdialog.Text = "Kurve abschneiden";
            frmcutdialog.labelCut.Text = "Kurve hier abschneiden?";
            frmcutdialog.AbbruchButton.Text = "Abbrechen";

            frmscaling.Text = "Skalierung";
            frmscaling.groupBoxX.Text = "X-Achse";
            frmscaling.groupBoxY.Text = "Y-Achse";
            frmscaling.Abbruchbutton.Text = "Abbrechen";
            frmscaling.gBY2Axis.Text = "Y2-Achse";
            frmscaling.cBY2.Text = "2te Y-Achse";
            frmscaling.DoubleGapbutton.Text = "Raster *2";

            frmtitle.Text = "Über-/Unterschrift";
            frmtitle.labelTop.Text = "Überschrift:";
            frmtitle.labelBottom.Text = "Unterschrift:";
            frmtitle.AbbruchButton.Text = "Abbrechen";
        }
        #endregion change Language
        /// <summary>
        /// Moves an existing series between the primary and secondary Y axis and records the choice
        /// in IsY2. An index at or beyond the current series count is silently ignored, so a curve
        /// must have received at least one point before it can be moved.
        /// </summary>
        public void setY2(int nr, bool value)
        {
            // Also rejects indices for series not yet created by setPoint; those are governed by
            // IsY2local instead.
            if (nr < chart1.Series.Count)
            {
                if (value)
                {
                    // The secondary axis is switched on whenever any series moves onto it.
                    chart1.ChartAreas[0].AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
                    chart1.Series[nr].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                    IsY2[nr] = true;
                }
                else
                {
                    // Moving a series back does not disable AxisY2, so other series still on it
                    // keep their axis.
                    chart1.Series[nr].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                    IsY2[nr] = false;
                }
            }
        }
        #region setPoint
        /// <summary>
        /// setzt einen x- und y-Wert ins Chart
        /// </summary>
        public void setPoint(int nr, double x, double y)
        {
            // Clamps y to the range ±1e28. For example, 5e30 is stored as 1e28 and -7e29 as -1e28;
            // x is not limited.
            if (y > 1e+28)
                y = 1e+28;
            if (y < -1e+28)
                y = -1e+28;

            // Curve numbers 10 and above are ignored entirely, with no point added and no control
            // changed.
            if (nr < 10)
            {
                chart1.Visible = true;
                // Series are always created in index order, so Series[i] is curve i. A first point
                // for curve 3 on an empty chart creates series 0, 1, 2 and 3, and the lower ones
                // stay empty.
                while(chart1.Series.Count <= nr)
                {
                    int i = chart1.Series.Count;
                    // The name is the index followed by the current curve name, for example
                    // "0Curve 1". The digit prefix keeps series names distinct even if two curves
                    // share a display name.
                    chart1.Series.Add(i.ToString() + CurveNames[i]);
                    chart1.Series[i].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    // A series created while its Y2 flag is set goes straight onto the secondary
                    // axis and turns that axis on.
                    if (IsY2local[i])
                    {
                        chart1.Series[i].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        chart1.ChartAreas[0].AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
                    }
                }
                // Series 0 is reset to a line chart on every call, whichever curve receives the
                // point.
                chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                // Every case follows the same pattern for curve n. It refreshes the legend label,
                // colour swatch, series colour, legend text and cut menu item from CurveNames[n]
                // and ColorPen n, and makes them visible. It shows grid columns 2n and 2n+1, then
                // appends the point. Curve 4, for example, uses columns 8 and 9.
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
                        // The editor grid holds two columns per curve, presumably x then y; the
                        // first point of a curve reveals both.
                        dataGridView1.Columns[0].Visible = true;
                        dataGridView1.Columns[1].Visible = true;
                        // Points are appended in call order and are not sorted by x, so the line
                        // joins them in the order they arrive.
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
                    case 5:
                        NameCurve5.Text = CurveNames[5];
                        ColorCurve5.BackColor = ColorPen5;
                        chart1.Series[5].Color = ColorPen5;
                        chart1.Series[5].LegendText = CurveNames[5];
                        cutCurve5.Text = CurveNames[5];
                        cutCurve5.ForeColor = ColorPen5;
                        NameCurve5.Visible = true;
                        ColorCurve5.Visible = true;
                        cutCurve5.Visible = true;
                        dataGridView1.Columns[10].Visible = true;
                        dataGridView1.Columns[11].Visible = true;
                        chart1.Series[5].Points.AddXY(x, y);
                        break;
                    case 6:
                        NameCurve6.Text = CurveNames[6];
                        ColorCurve6.BackColor = ColorPen6;
                        chart1.Series[6].Color = ColorPen6;
                        chart1.Series[6].LegendText = CurveNames[6];
                        cutCurve6.Text = CurveNames[6];
                        cutCurve6.ForeColor = ColorPen6;
                        NameCurve6.Visible = true;
                        ColorCurve6.Visible = true;
                        cutCurve6.Visible = true;
                        dataGridView1.Columns[12].Visible = true;
                        dataGridView1.Columns[13].Visible = true;
                        chart1.Series[6].Points.AddXY(x, y);
                        break;
                    case 7:
                        NameCurve7.Text = CurveNames[7];
                        ColorCurve7.BackColor = ColorPen7;
                        chart1.Series[7].Color = ColorPen7;
                        chart1.Series[7].LegendText = CurveNames[7];
                        cutCurve7.Text = CurveNames[7];
                        cutCurve7.ForeColor = ColorPen7;
                        NameCurve7.Visible = true;
                        ColorCurve7.Visible = true;
                        cutCurve7.Visible = true;
                        dataGridView1.Columns[14].Visible = true;
                        dataGridView1.Columns[15].Visible = true;
                        chart1.Series[7].Points.AddXY(x, y);
                        break;
                    case 8:
                        NameCurve8.Text = CurveNames[8];
                        ColorCurve8.BackColor = ColorPen8;
                        chart1.Series[8].Color = ColorPen8;
                        chart1.Series[8].LegendText = CurveNames[8];
                        cutCurve8.Text = CurveNames[8];
                        cutCurve8.ForeColor = ColorPen8;
                        NameCurve8.Visible = true;
                        ColorCurve8.Visible = true;
                        cutCurve8.Visible = true;
                        dataGridView1.Columns[16].Visible = true;
                        dataGridView1.Columns[17].Visible = true;
                        chart1.Series[8].Points.AddXY(x, y);
                        break;
                    case 9:
                        NameCurve9.Text = CurveNames[9];
                        chart1.Series[9].Color = ColorPen9;
                        chart1.Series[9].LegendText = CurveNames[9];
                        ColorCurve9.BackColor = ColorPen9;
                        cutCurve9.Text = CurveNames[9];
                        cutCurve9.ForeColor = ColorPen9;
                        NameCurve9.Visible = true;
                        ColorCurve9.Visible = true;
                        cutCurve9.Visible = true;
                        dataGridView1.Columns[18].Visible = true;
                        dataGridView1.Columns[19].Visible = true;
                        chart1.Series[9].Points.AddXY(x, y);
                        break;
                }
                // Taken from the series after the append, so it counts every point of that curve,
                // including points added in earlier calls.
                pointsCount[nr] = chart1.Series[nr].Points.Count;
            }
        }
        /// <summary>
        /// zeichnet alle Kurven zusammen
        /// </summary>
        public void startDrawing()
        {
            // Invalidate only marks the chart for repaint. The actual drawing happens on the next
            // paint message, so several setPoint calls followed by one startDrawing give a single
            // redraw.
            chart1.Invalidate();
        }
        /// <summary>
        /// setzt einen Punkt und zeichnet das Chart sofort neu
        /// </summary>
        public void realTimeChart(int nr, double x, double y)
        {
            // Adds the point and then requests a repaint for each point. This is simpler for live
            // data than calling setPoint many times and then startDrawing once, but each point
            // schedules its own redraw.
            setPoint(nr, x, y);
            chart1.Invalidate();
        }
        #endregion setpoint
    }
}
