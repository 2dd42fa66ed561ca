// Stand-in for the chart control's ChartSerializer and PrintingManager (no package serves that
// chart control here). The serializer saves and loads the series and axis settings as XML; the
// printing manager renders the chart into a PNG file, since this machine has no printer.
// Written from ChartTool's callers; see README.md.
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartSerializer
    {
        private readonly Chart chart;

        internal ChartSerializer(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>The points are saved and loaded only when this holds Data.</summary>
        public SerializationContents Content { get; set; } = SerializationContents.Default;

        private bool Data
        {
            get { return (Content & SerializationContents.Data) != 0; }
        }

        private static string Number(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        private static double Number(XElement e, string name)
        {
            return double.Parse((string)e.Attribute(name), CultureInfo.InvariantCulture);
        }

        /// <summary>Writes every series, with its points for Data, and each axis's settings.</summary>
        public void Save(string path)
        {
            var root = new XElement("Chart");
            foreach (ChartArea area in chart.ChartAreas)
                root.Add(new XElement("ChartArea", new XAttribute("Name", area.Name),
                    area.Axes.Select(a => new XElement(a.ElementName,
                        new XAttribute("Minimum", Number(a.Minimum)), new XAttribute("Maximum", Number(a.Maximum)),
                        new XAttribute("Interval", Number(a.Interval)), new XAttribute("IsLogarithmic", a.IsLogarithmic),
                        new XAttribute("Enabled", a.Enabled)))));
            foreach (Series s in chart.Series)
                root.Add(new XElement("Series", new XAttribute("Name", s.Name), new XAttribute("LegendText", s.LegendText),
                    new XAttribute("Color", ColorTranslator.ToHtml(s.Color)), new XAttribute("BorderWidth", s.BorderWidth),
                    new XAttribute("ChartType", s.ChartType), new XAttribute("YAxisType", s.YAxisType),
                    new XAttribute("ChartArea", s.ChartArea),
                    Data ? s.Points.Select(p => new XElement("Point", new XAttribute("X", Number(p.XValue)),
                        new XAttribute("Y", Number(p.YValues[0])))) : null));
            root.Save(path);
        }

        /// <summary>Replaces the chart's series and axis settings with the file's.</summary>
        public void Load(string path)
        {
            XElement root = XElement.Load(path);
            foreach (XElement e in root.Elements("ChartArea"))
            {
                ChartArea area = chart.ChartAreas.FirstOrDefault(a => a.Name == (string)e.Attribute("Name"));
                if (area == null) continue;
                foreach (Axis a in area.Axes)
                {
                    XElement x = e.Element(a.ElementName);
                    a.Minimum = Number(x, "Minimum");
                    a.Maximum = Number(x, "Maximum");
                    a.Interval = Number(x, "Interval");
                    a.IsLogarithmic = (bool)x.Attribute("IsLogarithmic");
                    a.Enabled = (AxisEnabled)Enum.Parse(typeof(AxisEnabled), (string)x.Attribute("Enabled"));
                }
            }
            chart.Series.Clear();
            foreach (XElement e in root.Elements("Series"))
            {
                Series s = chart.Series.Add((string)e.Attribute("Name"));
                s.LegendText = (string)e.Attribute("LegendText");
                s.Color = ColorTranslator.FromHtml((string)e.Attribute("Color"));
                s.BorderWidth = (int)e.Attribute("BorderWidth");
                s.ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), (string)e.Attribute("ChartType"));
                s.YAxisType = (AxisType)Enum.Parse(typeof(AxisType), (string)e.Attribute("YAxisType"));
                s.ChartArea = (string)e.Attribute("ChartArea");
                if (Data)
                    foreach (XElement p in e.Elements("Point"))
                        s.Points.AddXY(Number(p, "X"), Number(p, "Y"));
            }
            chart.Invalidate();
        }
    }

    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>There is no printer to set up here.</summary>
        public void PageSetup()
        {
        }

        /// <summary>
        /// Renders the chart as it is on screen, legend included when enabled, into chart-print.png
        /// in the temp folder, in place of paper.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            Size size = chart.ClientSize.Width > 0 && chart.ClientSize.Height > 0 ? chart.ClientSize : new Size(800, 500);
            using (var page = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(page))
                    chart.Draw(g, size);
                page.Save(Path.Combine(Path.GetTempPath(), "chart-print.png"), ImageFormat.Png);
            }
        }
    }
}
