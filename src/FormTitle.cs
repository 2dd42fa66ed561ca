using System;
using System.Windows.Forms;

namespace ChartTool {
    /// <summary>
    /// Dialog für die Über-, Unter- und Seitenschriften des Diagramms.
    /// </summary>
    public partial class FormTitle : Form {

        public FormTitle(Chart2D m) {
            InitializeComponent();
            //Die Parentdialogbox merken
            ucmain = m;
        }
    }
}
