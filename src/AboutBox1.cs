using System;
using System.Reflection;
using System.Windows.Forms;

namespace ChartTool {
    /// <summary>
    /// Info-Fenster: Name des Steuerelements, Version der Assembly und was es tut.
    /// </summary>
    public partial class AboutBox1 : Form {

        public AboutBox1() {
            InitializeComponent();
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
