using System;
using System.Windows.Forms;

namespace ChartTool {
    /// <summary>
    /// Fenster zur Wahl der Kurvenfarbe: listet die vorhandenen Kurven, der Farbknopf öffnet
    /// einen ColorDialog mit der Farbe der gewählten Kurve.
    /// </summary>
    public partial class FormSColFX : Form {

        public FormSColFX(Chart2D m) {
            InitializeComponent();
            //Die Parentdialogbox merken
            ucmain = m;
        }

        // Bei jedem Einblenden die vorhandenen Kurven neu auflisten
        private void FormSColFX_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            listBoxCurves.Items.Clear();
            for (int i = 0; i < ucmain.chart1.Series.Count; i++)
                listBoxCurves.Items.Add(ucmain.chart1.Series[i].LegendText);
            if (listBoxCurves.Items.Count > 0)
                listBoxCurves.SelectedIndex = 0;
        }

        // Farbe der gewählten Kurve ändern; die Legende übernimmt sie in Symbol, Schnittmenü und Stift
        private void buttonColor_Click(object sender, EventArgs e)
        {
            int i = listBoxCurves.SelectedIndex;
            if (i < 0 || i >= ucmain.chart1.Series.Count)
                return;
            colorDialog1.Color = ucmain.chart1.Series[i].Color;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ucmain.chart1.Series[i].Color = colorDialog1.Color;
                ucmain.DrawLegend();
            }
        }

        // Schliessen durch den Benutzer blendet nur aus, damit der nächste Klick das Fenster wieder zeigt
        private void FormSColFX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
