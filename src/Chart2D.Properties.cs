/*
 * Exposes the designer-visible settings of the Chart2D control as properties and raises its two
 * events. Most properties are thin wrappers: they read and write state held by other objects, such
 * as chart1's first chart area, a toolbar control's Visible flag or a text box on frmtitle, rather
 * than keeping a copy. The ten curve colours are the exception. Each is stored in its own ColorPen
 * field and pushed to the series at the same index only when that series exists. Setters that
 * change what the chart draws finish with chart1.Invalidate so the control repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool
{
    /// <summary>
    /// UserControl Chart2D
    /// </summary>
    public partial class Chart2D : UserControl
    {
        /// <summary>
        /// Gibt die Anzahl Punkte pro Kurve an
        /// </summary>
        [Category("Kurvenpunkte")]
        [Description("Gibt die Anzahl Punkte pro Kurve an")]
        public int[] CurvePoints
        {
            // Hands out the pointsCount array itself, not a copy, so a caller that writes into the
            // returned array changes the control's own data; there is no setter.
            get { return pointsCount; }
        }

        /// <summary>
        /// Event wenn Koordinatenwerte mit der Maus diglt werden.
        /// </summary>
        public event CoordClickEventHandler CoordClick;

        /// <summary>
        /// Aufruf des Events.
        /// </summary>
        protected virtual void OnCoordClick(CoordClickEventArgs e)
        {
            // Raises CoordClick with this control as sender and does nothing when no handler is
            // subscribed; an override in a derived class that skips the base call suppresses the
            // event for all subscribers.
            if (CoordClick != null)
                CoordClick(this, e);
        }

        /// <summary>
        /// Event wenn Chart-Series (Kurven) gelöscht oder hinzugefügt werden.
        /// </summary>
        public event CounterChangedEventHandler CounterChanged;

        /// <summary>
        /// Aufruf des Events
        /// </summary>
        protected virtual void OnCounterChange(CounterChangedEventArgs e)
        {
            // Same pattern as OnCoordClick: the event is raised only when at least one handler is
            // attached, with this control as sender.
            if (CounterChanged != null)
                CounterChanged(this, e);
        }

        /// <summary>
        /// Gibt die Anzahl der vorhandenen und eingeblendeten Kurven an.
        /// 0: Keine Kurve, 5: Fünf Kurven
        /// </summary>
        [Category("Kurvenzähler")]
        [Description("Gibt die Anzahl der vorhandenen Kurven an.\r\n 0: Keine Kurve\r\n 10: Zehn Kurven")]
        public int Counter
        {
            get
            {
                // Read live from the series collection on every access, so it reflects additions
                // and removals at once; it counts every series in the collection, whatever that
                // series' Enabled state.
                return chart1.Series.Count;
            }
        }

        /// <summary>
        /// Kurvenfarbe 0
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 0")]
        public Color CurveColor0
        {
            get
            {
                // Returns the stored pen colour, not Series[0].Color, so a colour assigned
                // directly to the series is not seen here.
                return ColorPen0;
            }
            set
            {
                // The colour is stored before the series check, so a value set while the chart is
                // still empty is kept in ColorPen0 instead of being lost.
                ColorPen0 = value;
                // Guards the index: with zero series, Count > 0 is false and Series[0] is never
                // touched, which avoids an out-of-range access.
                if (chart1.Series.Count > 0)
                {
                    chart1.Series[0].Color = value;
                }
                // Invalidate runs whether or not a series was recoloured, so a redundant repaint
                // happens when no series exists; it is harmless.
                chart1.Invalidate();
                // ColorCurve0 and cutCurve0 are updated in every case, so these two controls show
                // the stored colour even when curve 0 does not exist yet.
                ColorCurve0.BackColor = ColorPen0;
                cutCurve0.ForeColor = ColorPen0;
            }
        }

        /// <summary>
        /// Kurvenfarbe 1
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 1")]
        public Color CurveColor1
        {
            get
            {
                // Like every CurveColor getter, this returns the stored field rather than reading
                // the series back.
                return ColorPen1;
            }
            set
            {
                ColorPen1 = value;
                // Index 1 needs at least two series. With exactly one series, Count > 1 is false,
                // so only ColorPen1 and the two controls change.
                if (chart1.Series.Count > 1)
                {
                    chart1.Series[1].Color = value;
                }
                chart1.Invalidate();
                ColorCurve1.BackColor = ColorPen1;
                cutCurve1.ForeColor = ColorPen1;
            }
        }

        /// <summary>
        /// Kurvenfarbe 2
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 2")]
        public Color CurveColor2
        {
            get
            {
                return ColorPen2;
            }
            set
            {
                ColorPen2 = value;
                // Index 2 needs Count of 3 or more. For example, with 3 series the check 3 > 2
                // passes and Series[2] is recoloured.
                if (chart1.Series.Count > 2)
                {
                    chart1.Series[2].Color = value;
                }
                chart1.Invalidate();
                ColorCurve2.BackColor = ColorPen2;
                cutCurve2.ForeColor = ColorPen2;
            }
        }

        /// <summary>
        /// Kurvenfarbe 3
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 3")]
        public Color CurveColor3
        {
            get
            {
                return ColorPen3;
            }
            set
            {
                ColorPen3 = value;
                // Index 3 is reached only from the fourth series on. With fewer series, only the
                // field and the two controls take the value.
                if (chart1.Series.Count > 3)
                {
                    chart1.Series[3].Color = value;
                }
                chart1.Invalidate();
                ColorCurve3.BackColor = ColorPen3;
                cutCurve3.ForeColor = ColorPen3;
            }
        }

        /// <summary>
        /// Kurvenfarbe 4
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 4")]
        public Color CurveColor4
        {
            get
            {
                return ColorPen4;
            }
            set
            {
                ColorPen4 = value;
                // Same guarded update as the other curve colours, here for the fifth series (index
                // 4).
                if (chart1.Series.Count > 4)
                {
                    chart1.Series[4].Color = value;
                }
                chart1.Invalidate();
                ColorCurve4.BackColor = ColorPen4;
                cutCurve4.ForeColor = ColorPen4;
            }
        }

        /// <summary>
        /// Kurvenfarbe 5
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 5")]
        public Color CurveColor5
        {
            get
            {
                return ColorPen5;
            }
            set
            {
                ColorPen5 = value;
                // With 5 series, 5 > 5 is false, so Series[5] is left alone and only the stored
                // colour and controls change.
                if (chart1.Series.Count > 5)
                {
                    chart1.Series[5].Color = value;
                }
                chart1.Invalidate();
                ColorCurve5.BackColor = ColorPen5;
                cutCurve5.ForeColor = ColorPen5;
            }
        }

        /// <summary>
        /// Kurvenfarbe 6
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 6")]
        public Color CurveColor6
        {
            get
            {
                return ColorPen6;
            }
            set
            {
                ColorPen6 = value;
                // Index 6 is the seventh series. The guard keeps the setter usable before that
                // many curves exist.
                if (chart1.Series.Count > 6)
                {
                    chart1.Series[6].Color = value;
                }
                chart1.Invalidate();
                ColorCurve6.BackColor = ColorPen6;
                cutCurve6.ForeColor = ColorPen6;
            }
        }

        /// <summary>
        /// Kurvenfarbe 7
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 7")]
        public Color CurveColor7
        {
            get
            {
                return ColorPen7;
            }
            set
            {
                ColorPen7 = value;
                // Same pattern for index 7. The field always takes the value, and the series only
                // if Count is at least 8.
                if (chart1.Series.Count > 7)
                {
                    chart1.Series[7].Color = value;
                }
                chart1.Invalidate();
                ColorCurve7.BackColor = ColorPen7;
                cutCurve7.ForeColor = ColorPen7;
            }
        }

        /// <summary>
        /// Kurvenfarbe 8
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 8")]
        public Color CurveColor8
        {
            get
            {
                return ColorPen8;
            }
            set
            {
                ColorPen8 = value;
                // Index 8 requires nine series. Otherwise only ColorPen8, ColorCurve8 and
                // cutCurve8 change.
                if (chart1.Series.Count > 8)
                {
                    chart1.Series[8].Color = value;
                }
                chart1.Invalidate();
                ColorCurve8.BackColor = ColorPen8;
                cutCurve8.ForeColor = ColorPen8;
            }
        }

        /// <summary>
        /// Kurvenfarbe 9
        /// </summary>
        [Category("Kurvenfarben")]
        [Description("Kurve 9")]
        public Color CurveColor9
        {
            get
            {
                return ColorPen9;
            }
            set
            {
                ColorPen9 = value;
                // Index 9 is the last colour with its own property. It needs all ten series for
                // the chart itself to change colour.
                if (chart1.Series.Count > 9)
                {
                    chart1.Series[9].Color = value;
                }
                chart1.Invalidate();
                ColorCurve9.BackColor = ColorPen9;
                cutCurve9.ForeColor = ColorPen9;
            }
        }

        /// <summary>
        /// Y-MinGrid Wert
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("Y-MinGrid")]
        public double YMinGrid
        {
            get
            {
                // Both Y grid-interval properties assume ChartAreas[0] exists; with no chart area
                // the indexer throws in getter and setter alike.
                return chart1.ChartAreas[0].AxisY.MinorGrid.Interval;
            }
            set
            {
                // Sets the spacing of the Y minor grid lines in axis units. For example, 0.5 on an
                // axis from 0 to 2 gives lines at every half unit.
                chart1.ChartAreas[0].AxisY.MinorGrid.Interval = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Y-MajGrid Wert
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("Y-MajGrid")]
        public double YMajGrid
        {
            get
            {
                return chart1.ChartAreas[0].AxisY.MajorGrid.Interval;
            }
            set
            {
                // Sets the major grid spacing independently of the minor one; the two intervals
                // are not checked against each other.
                chart1.ChartAreas[0].AxisY.MajorGrid.Interval = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// X-Gitternetzlinien einblenden
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("X-Grid")]
        public Boolean XGrid
        {
            get
            {
                // Only the major X grid is switched on or off; the minor grid keeps whatever state
                // it already has.
                return chart1.ChartAreas[0].AxisX.MajorGrid.Enabled;
            }
            set
            {
                chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Y-Gitternetzlinien einblenden
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("Y-Grid")]
        public Boolean YGrid
        {
            get
            {
                // Same as XGrid, but for the primary Y axis' major grid.
                return chart1.ChartAreas[0].AxisY.MajorGrid.Enabled;
            }
            set
            {
                chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Y2-Gitternetzlinien einblenden
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("X-Grid")]
        public Boolean Y2Grid
        {
            get
            {
                // Affects only the secondary Y axis' major grid. The lines show only while that
                // axis is itself drawn; see Y2Enabled.
                return chart1.ChartAreas[0].AxisY2.MajorGrid.Enabled;
            }
            set
            {
                chart1.ChartAreas[0].AxisY2.MajorGrid.Enabled = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Logarithmische X-Achse
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("X-LOG")]
        public Boolean XLOG
        {
            get
            {
                // Returns the recorded wish, not the axis' actual logarithmic state.
                return xlogdesired;
            }
            set
            {
                // Only records the flag. Unlike the grid properties, this setter neither changes
                // AxisX.IsLogarithmic nor invalidates the chart.
                xlogdesired = value;
            }
        }

        /// <summary>
        /// Y2-Achse aktivieren
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("Y2- Achse aktivieren")]
        public AxisEnabled Y2Enabled
        {
            get
            {
                // Passes the axis' own AxisEnabled value through (Auto, True or False), so Auto is
                // reported as Auto and not resolved to on or off.
                return chart1.ChartAreas[0].AxisY2.Enabled;
            }
            set
            {
                chart1.ChartAreas[0].AxisY2.Enabled = value;
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// Y2-Achsenzuordnung der Serien
        /// </summary>
        [Category("Achseneinstellung")]
        [Description("Y2- Zuordnung der Serien")]
        public bool[] IsY2
        {
            // Returns the stored array reference, which may be null or have a different length
            // from the current series count.
            get { return IsY2local; }
            set
            {
                IsY2local = value;
                // Only existing series are assigned. For example, with 2 series and {false, true,
                // true}, series 0 goes to the primary axis, series 1 to the secondary axis with Y2
                // switched on, and entry 2 is ignored.
                for (int a = 0; a < this.chart1.Series.Count; a++)
                {
                    // Each entry is read for every existing series, so the array must hold at
                    // least as many entries as there are series; a null or shorter array throws
                    // here. An entry of true moves that series to the secondary axis and switches
                    // the Y2 axis on, while an entry of false moves it back to the primary axis,
                    // as setY2 does. Setting this property never turns Y2 off.
                    if (IsY2local[a] == true)
                    {
                        chart1.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                        chart1.Series[a].YAxisType = AxisType.Secondary;
                    }
                    else
                    {
                        chart1.Series[a].YAxisType = AxisType.Primary;
                    }
                }
                // One repaint after all series are reassigned, not one per series.
                chart1.Invalidate();
            }
        }

        /// <summary>
        /// X-Grid Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("X-Grid Button einblenden/ausblenden")]
        public bool XGridButton
        {
            // The Control.Visible getter reports whether the control is actually shown, which is
            // false whenever a parent is hidden. So this and the other button properties can read
            // false right after being set to true.
            get { return checkButtonXGrid.Visible; }
            set { checkButtonXGrid.Visible = value; }
        }

        /// <summary>
        /// Y-Grid Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Y-Grid Button einblenden/ausblenden")]
        public bool YGridButton
        {
            get { return checkButtonYGrid.Visible; }
            set { checkButtonYGrid.Visible = value; }
        }

        /// <summary>
        /// Manuelle Skalierung Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Manuelle Skalierung Button einblenden/ausblenden")]
        public bool ScallingButton
        {
            get { return buttonScaling.Visible; }
            set { buttonScaling.Visible = value; }
        }

        /// <summary>
        /// Automatische Skalierung Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Automatische Skalierung Button einblenden/ausblenden")]
        public bool AutoScaleButton
        {
            get { return buttonAutoScale.Visible; }
            set { buttonAutoScale.Visible = value; }
        }

        /// <summary>
        /// Editor Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Editor Button einblenden/ausblenden")]
        public bool EditorButton
        {
            get { return checkButtonEditor.Visible; }
            set { checkButtonEditor.Visible = value; }
        }

        /// <summary>
        /// Legende Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Legende Button einblenden/ausblenden")]
        public bool LegendButton
        {
            get { return checkButtonLegend.Visible; }
            set { checkButtonLegend.Visible = value; }
        }

        /// <summary>
        /// Alle Kurven löschen Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Alle Kurven löschen Button einblenden/ausblenden")]
        public bool AllClearButton
        {
            get { return buttonAllClear.Visible; }
            set { buttonAllClear.Visible = value; }
        }

        /// <summary>
        /// Letzte Kurve löschen Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Letzte Kurve löschen Button einblenden/ausblenden")]
        public bool LastClearButton
        {
            get { return buttonLastClear.Visible; }
            set { buttonLastClear.Visible = value; }
        }

        /// <summary>
        /// Schriftstärke Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Schriftstärke Button einblenden/ausblenden")]
        public bool PenScaleButton
        {
            get { return checkButtonPenScale.Visible; }
            set { checkButtonPenScale.Visible = value; }
        }

        /// <summary>
        /// Hintergrundfarbe Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Hintergrundfarbe Button einblenden/ausblenden")]
        public bool BackColorButton
        {
            get { return buttonBackColor.Visible; }
            set { buttonBackColor.Visible = value; }
        }

        /// <summary>
        /// Schwarz/Weiß Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Schwarz/Weiß Button einblenden/ausblenden")]
        public bool ColorBlackButton
        {
            get { return checkButtonColorBlack.Visible; }
            set { checkButtonColorBlack.Visible = value; }
        }

        /// <summary>
        /// Über-/Unterschrift Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Über-/Unterschrift Button einblenden/ausblenden")]
        public bool TitleButton
        {
            get { return buttonTitle.Visible; }
            set { buttonTitle.Visible = value; }
        }

        /// <summary>
        /// Drucken Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Drucken Button einblenden/ausblenden")]
        public bool PrintButton
        {
            get { return buttonPrint.Visible; }
            set { buttonPrint.Visible = value; }
        }

        /// <summary>
        /// Zoom Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Zoom Button einblenden/ausblenden")]
        public bool ZoomButton
        {
            get { return checkButtonZoom.Visible; }
            set { checkButtonZoom.Visible = value; }
        }

        /// <summary>
        /// Info Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Info Button einblenden/ausblenden")]
        public bool InfoButton
        {
            get { return buttonInfo.Visible; }
            set { buttonInfo.Visible = value; }
        }

        /// <summary>
        /// Speicher Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Speicher Button einblenden/ausblenden")]
        public bool SaveButton
        {
            get { return buttonSave.Visible; }
            set { buttonSave.Visible = value; }
        }

        /// <summary>
        /// Laden Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("Laden Button einblenden/ausblenden")]
        public bool LoadButton
        {
            get { return buttonLoad.Visible; }
            set { buttonLoad.Visible = value; }
        }

        /// <summary>
        /// ButtonLeiste einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("ButtonLeiste einblenden/ausblenden")]
        public bool ButtonPanel
        {
            // Hiding BPanel also hides every control it contains, regardless of their own Visible
            // settings.
            get { return BPanel.Visible; }
            set { BPanel.Visible = value; }
        }

        /// <summary>
        /// LIN- LOG-Button einblenden/ausblenden
        /// </summary>
        [Category("Buttonleiste")]
        [Description("LIN- LOG-Button einblenden/ausblenden")]
        public bool ButtonLinLog
        {
            get { return butLinLog.Visible; }
            set { butLinLog.Visible = value; }
        }

        /// <summary>
        /// Bild Überschrift wird im Diagramm oben angezeigt.
        /// </summary>
        [Category("Beschriftung")]
        [Description("Bild Überschrift")]
        public string TopTitle
        {
            // The title text is kept only in frmtitle's text box, so frmtitle must exist before
            // this property is read or written.
            get { return frmtitle.TopTitletextBox.Text; }
            // The text box is written first, then init_Titles is called, then the chart is
            // repainted.
            set { frmtitle.TopTitletextBox.Text = value; init_Titles(); chart1.Invalidate(); }
        }

        /// <summary>
        /// Bild Unterschrift wird im Diagramm unten angezeigt.
        /// </summary>
        [Category("Beschriftung")]
        [Description("Bild Unterschrift")]
        public string BottomTitle
        {
            get { return frmtitle.BottomTitletextBox.Text; }
            // Same sequence as TopTitle, using the bottom title text box.
            set { frmtitle.BottomTitletextBox.Text = value; init_Titles(); chart1.Invalidate(); }
        }

        /// <summary>
        /// Deutsch einschalten.
        /// </summary>
        [Category("Spracheinstellung")]
        [Description("Deutsch einschalten")]
        public bool Germanlanguage
        {
            // Reports the last value set, not a language detected from the system.
            get { return ger; }
            set
            {
                ger = value;
                // Either german or english runs on every assignment, even when the value does not
                // change, so setting the same value again re-applies that language.
                if (ger)
                {
                    // Deutsche Versionierung
                    german();
                }
                else
                {
                    // Amerikanische Versionierung
                    english();
                }
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null and disposal is explicit. A
            // finalizer call, with disposing false, skips managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in every case, so the child controls and the handle are released
            // by the UserControl base even when components is null.
            base.Dispose(disposing);
        }
    }
}
