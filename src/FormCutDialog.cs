using System;
using System.Windows.Forms;

namespace ChartTool {
    /// <summary>
    /// Rückfrage, ob eine Kurve an der Mausposition abgeschnitten werden soll.
    /// </summary>
    public partial class FormCutDialog : Form {

        public FormCutDialog(Chart2D m) {
            InitializeComponent();
            //Die Parentdialogbox merken
            ucmain = m;
        }
    }
}
