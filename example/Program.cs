/*
 * Opens a window holding one docked Chart2D and fills curves 0 to 2 with 201 points each of sine,
 * cosine and half-amplitude double-frequency sine. It then scales, starts drawing and logs the
 * chart's click and curve-count events to the console while the form runs.
 */
using System;
using System.Windows.Forms;
using ChartTool;

namespace ChartToolExample
{
    /// <summary>
    /// A Form hosting one Chart2D with three curves; what the chart's controls do is the control's own.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "ChartTool Chart2D example", Width = 1000, Height = 650 };
            var chart = new Chart2D { Dock = DockStyle.Fill };
            form.Controls.Add(chart);

            for (int i = 0; i <= 200; i++)
            {
                // x advances in steps of 0.05, so i = 200 gives exactly 10.0.
                double x = i * 10.0 / 200;
                chart.setPoint(0, x, Math.Sin(x));
                chart.setPoint(1, x, Math.Cos(x));
                chart.setPoint(2, x, 0.5 * Math.Sin(2 * x));
            }
            chart.autoScaling();
            chart.startDrawing();

            chart.CoordClick += (sender, e) => Console.WriteLine("CoordClick: x = {0:g4}, y = {1:g4}", e.X, e.Y);
            chart.CounterChanged += (sender, e) => Console.WriteLine("CounterChanged: {0} curves", e.Counter);

            Application.Run(form);
        }
    }
}
