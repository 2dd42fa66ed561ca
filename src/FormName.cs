using System;
using System.Windows.Forms;

namespace ChartTool {
    /// <summary>
    /// Dialog zum Umbenennen einer Kurve; der Aufrufer füllt NameTextBox vor und liest sie nach OK.
    /// </summary>
    public partial class FormName : Form {

        public FormName(Chart2D m) {
            InitializeComponent();
            //Die Parentdialogbox merken
            ucmain = m;
        }
    }
}
