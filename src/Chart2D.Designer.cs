namespace ChartTool
{
    partial class Chart2D
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showKoord = new System.Windows.Forms.ToolStripMenuItem();
            this.cutGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve0 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve8 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve9 = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.BPanel = new System.Windows.Forms.Panel();
            this.buttonScaling = new System.Windows.Forms.Button();
            this.checkButtonXGrid = new System.Windows.Forms.CheckBox();
            this.checkButtonYGrid = new System.Windows.Forms.CheckBox();
            this.buttonAutoScale = new System.Windows.Forms.Button();
            this.checkButtonEditor = new System.Windows.Forms.CheckBox();
            this.checkButtonLegend = new System.Windows.Forms.CheckBox();
            this.buttonAllClear = new System.Windows.Forms.Button();
            this.buttonLastClear = new System.Windows.Forms.Button();
            this.checkButtonPenScale = new System.Windows.Forms.CheckBox();
            this.buttonBackColor = new System.Windows.Forms.Button();
            this.checkButtonColorBlack = new System.Windows.Forms.CheckBox();
            this.buttonTitle = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.checkButtonZoom = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.butLinLog = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GraphPanel = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.EditorPanel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.LegendPanel = new System.Windows.Forms.Panel();
            this.labelLegend = new System.Windows.Forms.Label();
            this.ColorCurve0 = new System.Windows.Forms.Panel();
            this.NameCurve0 = new System.Windows.Forms.Label();
            this.ColorCurve1 = new System.Windows.Forms.Panel();
            this.NameCurve1 = new System.Windows.Forms.Label();
            this.ColorCurve2 = new System.Windows.Forms.Panel();
            this.NameCurve2 = new System.Windows.Forms.Label();
            this.ColorCurve3 = new System.Windows.Forms.Panel();
            this.NameCurve3 = new System.Windows.Forms.Label();
            this.ColorCurve4 = new System.Windows.Forms.Panel();
            this.NameCurve4 = new System.Windows.Forms.Label();
            this.ColorCurve5 = new System.Windows.Forms.Panel();
            this.NameCurve5 = new System.Windows.Forms.Label();
            this.ColorCurve6 = new System.Windows.Forms.Panel();
            this.NameCurve6 = new System.Windows.Forms.Label();
            this.ColorCurve7 = new System.Windows.Forms.Panel();
            this.NameCurve7 = new System.Windows.Forms.Label();
            this.ColorCurve8 = new System.Windows.Forms.Panel();
            this.NameCurve8 = new System.Windows.Forms.Label();
            this.ColorCurve9 = new System.Windows.Forms.Panel();
            this.NameCurve9 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.BPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GraphPanel.SuspendLayout();
            this.EditorPanel.SuspendLayout();
            this.LegendPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showKoord,
            this.cutGraph});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // showKoord
            // 
            this.showKoord.Name = "showKoord";
            this.showKoord.Size = new System.Drawing.Size(180, 22);
            this.showKoord.Text = "show coordinates";
            // 
            // cutGraph
            // 
            this.cutGraph.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutCurve0,
            this.cutCurve1,
            this.cutCurve2,
            this.cutCurve3,
            this.cutCurve4,
            this.cutCurve5,
            this.cutCurve6,
            this.cutCurve7,
            this.cutCurve8,
            this.cutCurve9});
            this.cutGraph.Name = "cutGraph";
            this.cutGraph.Size = new System.Drawing.Size(180, 22);
            this.cutGraph.Text = "cut curve";
            // 
            // cutCurve0
            // 
            this.cutCurve0.Name = "cutCurve0";
            this.cutCurve0.Size = new System.Drawing.Size(180, 22);
            this.cutCurve0.Text = "Curve 1";
            this.cutCurve0.Visible = false;
            this.cutCurve0.Click += new System.EventHandler(this.cutCurve0_Click);
            // 
            // cutCurve1
            // 
            this.cutCurve1.Name = "cutCurve1";
            this.cutCurve1.Size = new System.Drawing.Size(180, 22);
            this.cutCurve1.Text = "Curve 2";
            this.cutCurve1.Visible = false;
            this.cutCurve1.Click += new System.EventHandler(this.cutCurve1_Click);
            // 
            // cutCurve2
            // 
            this.cutCurve2.Name = "cutCurve2";
            this.cutCurve2.Size = new System.Drawing.Size(180, 22);
            this.cutCurve2.Text = "Curve 3";
            this.cutCurve2.Visible = false;
            this.cutCurve2.Click += new System.EventHandler(this.cutCurve2_Click);
            // 
            // cutCurve3
            // 
            this.cutCurve3.Name = "cutCurve3";
            this.cutCurve3.Size = new System.Drawing.Size(180, 22);
            this.cutCurve3.Text = "Curve 4";
            this.cutCurve3.Visible = false;
            this.cutCurve3.Click += new System.EventHandler(this.cutCurve3_Click);
            // 
            // cutCurve4
            // 
            this.cutCurve4.Name = "cutCurve4";
            this.cutCurve4.Size = new System.Drawing.Size(180, 22);
            this.cutCurve4.Text = "Curve 5";
            this.cutCurve4.Visible = false;
            this.cutCurve4.Click += new System.EventHandler(this.cutCurve4_Click);
            // 
            // cutCurve5
            // 
            this.cutCurve5.Name = "cutCurve5";
            this.cutCurve5.Size = new System.Drawing.Size(180, 22);
            this.cutCurve5.Text = "Curve 6";
            this.cutCurve5.Visible = false;
            this.cutCurve5.Click += new System.EventHandler(this.cutCurve5_Click);
            // 
            // cutCurve6
            // 
            this.cutCurve6.Name = "cutCurve6";
            this.cutCurve6.Size = new System.Drawing.Size(180, 22);
            this.cutCurve6.Text = "Curve 7";
            this.cutCurve6.Visible = false;
            this.cutCurve6.Click += new System.EventHandler(this.cutCurve6_Click);
            // 
            // cutCurve7
            // 
            this.cutCurve7.Name = "cutCurve7";
            this.cutCurve7.Size = new System.Drawing.Size(180, 22);
            this.cutCurve7.Text = "Curve 8";
            this.cutCurve7.Visible = false;
            this.cutCurve7.Click += new System.EventHandler(this.cutCurve7_Click);
            // 
            // cutCurve8
            // 
            this.cutCurve8.Name = "cutCurve8";
            this.cutCurve8.Size = new System.Drawing.Size(180, 22);
            this.cutCurve8.Text = "Curve 9";
            this.cutCurve8.Visible = false;
            this.cutCurve8.Click += new System.EventHandler(this.cutCurve8_Click);
            // 
            // cutCurve9
            // 
            this.cutCurve9.Name = "cutCurve9";
            this.cutCurve9.Size = new System.Drawing.Size(180, 22);
            this.cutCurve9.Text = "Curve 10";
            this.cutCurve9.Visible = false;
            this.cutCurve9.Click += new System.EventHandler(this.cutCurve9_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "Chart files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Chart files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // BPanel
            // 
            this.BPanel.Controls.Add(this.butLinLog);
            this.BPanel.Controls.Add(this.buttonInfo);
            this.BPanel.Controls.Add(this.buttonLoad);
            this.BPanel.Controls.Add(this.buttonSave);
            this.BPanel.Controls.Add(this.checkButtonZoom);
            this.BPanel.Controls.Add(this.buttonPrint);
            this.BPanel.Controls.Add(this.buttonTitle);
            this.BPanel.Controls.Add(this.checkButtonColorBlack);
            this.BPanel.Controls.Add(this.buttonBackColor);
            this.BPanel.Controls.Add(this.checkButtonPenScale);
            this.BPanel.Controls.Add(this.buttonLastClear);
            this.BPanel.Controls.Add(this.buttonAllClear);
            this.BPanel.Controls.Add(this.checkButtonLegend);
            this.BPanel.Controls.Add(this.checkButtonEditor);
            this.BPanel.Controls.Add(this.buttonAutoScale);
            this.BPanel.Controls.Add(this.checkButtonYGrid);
            this.BPanel.Controls.Add(this.checkButtonXGrid);
            this.BPanel.Controls.Add(this.buttonScaling);
            this.BPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BPanel.Location = new System.Drawing.Point(0, 0);
            this.BPanel.Name = "BPanel";
            this.BPanel.Size = new System.Drawing.Size(990, 30);
            this.BPanel.TabIndex = 0;
            // 
            // buttonScaling
            // 
            this.buttonScaling.Location = new System.Drawing.Point(3, 3);
            this.buttonScaling.Name = "buttonScaling";
            this.buttonScaling.Size = new System.Drawing.Size(52, 24);
            this.buttonScaling.TabIndex = 0;
            this.buttonScaling.Text = "Scale";
            this.buttonScaling.UseVisualStyleBackColor = true;
            this.buttonScaling.Click += new System.EventHandler(this.buttonScaling_Click);
            // 
            // checkButtonXGrid
            // 
            this.checkButtonXGrid.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonXGrid.Location = new System.Drawing.Point(57, 3);
            this.checkButtonXGrid.Name = "checkButtonXGrid";
            this.checkButtonXGrid.Size = new System.Drawing.Size(52, 24);
            this.checkButtonXGrid.TabIndex = 1;
            this.checkButtonXGrid.Text = "X-Grid";
            this.checkButtonXGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonXGrid.UseVisualStyleBackColor = true;
            this.checkButtonXGrid.Click += new System.EventHandler(this.checkButtonXGrid_Click);
            // 
            // checkButtonYGrid
            // 
            this.checkButtonYGrid.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonYGrid.Location = new System.Drawing.Point(111, 3);
            this.checkButtonYGrid.Name = "checkButtonYGrid";
            this.checkButtonYGrid.Size = new System.Drawing.Size(52, 24);
            this.checkButtonYGrid.TabIndex = 2;
            this.checkButtonYGrid.Text = "Y-Grid";
            this.checkButtonYGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonYGrid.UseVisualStyleBackColor = true;
            this.checkButtonYGrid.Click += new System.EventHandler(this.checkButtonYGrid_Click);
            // 
            // buttonAutoScale
            // 
            this.buttonAutoScale.Location = new System.Drawing.Point(165, 3);
            this.buttonAutoScale.Name = "buttonAutoScale";
            this.buttonAutoScale.Size = new System.Drawing.Size(52, 24);
            this.buttonAutoScale.TabIndex = 3;
            this.buttonAutoScale.Text = "Auto";
            this.buttonAutoScale.UseVisualStyleBackColor = true;
            this.buttonAutoScale.Click += new System.EventHandler(this.buttonAutoScale_Click);
            // 
            // checkButtonEditor
            // 
            this.checkButtonEditor.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonEditor.Location = new System.Drawing.Point(219, 3);
            this.checkButtonEditor.Name = "checkButtonEditor";
            this.checkButtonEditor.Size = new System.Drawing.Size(52, 24);
            this.checkButtonEditor.TabIndex = 4;
            this.checkButtonEditor.Text = "Table";
            this.checkButtonEditor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonEditor.UseVisualStyleBackColor = true;
            this.checkButtonEditor.Click += new System.EventHandler(this.checkButtonEditor_Click);
            // 
            // checkButtonLegend
            // 
            this.checkButtonLegend.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonLegend.Location = new System.Drawing.Point(273, 3);
            this.checkButtonLegend.Name = "checkButtonLegend";
            this.checkButtonLegend.Size = new System.Drawing.Size(52, 24);
            this.checkButtonLegend.TabIndex = 5;
            this.checkButtonLegend.Text = "Legend";
            this.checkButtonLegend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonLegend.UseVisualStyleBackColor = true;
            this.checkButtonLegend.Click += new System.EventHandler(this.checkButtonLegend_Click);
            // 
            // buttonAllClear
            // 
            this.buttonAllClear.Location = new System.Drawing.Point(327, 3);
            this.buttonAllClear.Name = "buttonAllClear";
            this.buttonAllClear.Size = new System.Drawing.Size(52, 24);
            this.buttonAllClear.TabIndex = 6;
            this.buttonAllClear.Text = "Clr all";
            this.buttonAllClear.UseVisualStyleBackColor = true;
            this.buttonAllClear.Click += new System.EventHandler(this.buttonAllClear_Click);
            // 
            // buttonLastClear
            // 
            this.buttonLastClear.Location = new System.Drawing.Point(381, 3);
            this.buttonLastClear.Name = "buttonLastClear";
            this.buttonLastClear.Size = new System.Drawing.Size(52, 24);
            this.buttonLastClear.TabIndex = 7;
            this.buttonLastClear.Text = "Clr last";
            this.buttonLastClear.UseVisualStyleBackColor = true;
            this.buttonLastClear.Click += new System.EventHandler(this.buttonLastClear_Click);
            // 
            // checkButtonPenScale
            // 
            this.checkButtonPenScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonPenScale.Location = new System.Drawing.Point(435, 3);
            this.checkButtonPenScale.Name = "checkButtonPenScale";
            this.checkButtonPenScale.Size = new System.Drawing.Size(52, 24);
            this.checkButtonPenScale.TabIndex = 8;
            this.checkButtonPenScale.Text = "Thick";
            this.checkButtonPenScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonPenScale.UseVisualStyleBackColor = true;
            this.checkButtonPenScale.Click += new System.EventHandler(this.checkButtonPenScale_Click);
            // 
            // buttonBackColor
            // 
            this.buttonBackColor.Location = new System.Drawing.Point(489, 3);
            this.buttonBackColor.Name = "buttonBackColor";
            this.buttonBackColor.Size = new System.Drawing.Size(52, 24);
            this.buttonBackColor.TabIndex = 9;
            this.buttonBackColor.Text = "Back";
            this.buttonBackColor.UseVisualStyleBackColor = true;
            this.buttonBackColor.Click += new System.EventHandler(this.buttonBackColor_Click);
            // 
            // checkButtonColorBlack
            // 
            this.checkButtonColorBlack.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonColorBlack.Location = new System.Drawing.Point(543, 3);
            this.checkButtonColorBlack.Name = "checkButtonColorBlack";
            this.checkButtonColorBlack.Size = new System.Drawing.Size(52, 24);
            this.checkButtonColorBlack.TabIndex = 10;
            this.checkButtonColorBlack.Text = "Colors";
            this.checkButtonColorBlack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonColorBlack.UseVisualStyleBackColor = true;
            this.checkButtonColorBlack.Click += new System.EventHandler(this.checkButtonColorBlack_Click);
            // 
            // buttonTitle
            // 
            this.buttonTitle.Location = new System.Drawing.Point(597, 3);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Size = new System.Drawing.Size(52, 24);
            this.buttonTitle.TabIndex = 11;
            this.buttonTitle.Text = "Titles";
            this.buttonTitle.UseVisualStyleBackColor = true;
            this.buttonTitle.Click += new System.EventHandler(this.buttonTitle_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(651, 3);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(52, 24);
            this.buttonPrint.TabIndex = 12;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // checkButtonZoom
            // 
            this.checkButtonZoom.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonZoom.Location = new System.Drawing.Point(705, 3);
            this.checkButtonZoom.Name = "checkButtonZoom";
            this.checkButtonZoom.Size = new System.Drawing.Size(52, 24);
            this.checkButtonZoom.TabIndex = 13;
            this.checkButtonZoom.Text = "Zoom";
            this.checkButtonZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButtonZoom.UseVisualStyleBackColor = true;
            this.checkButtonZoom.Click += new System.EventHandler(this.checkButtonZoom_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(759, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(52, 24);
            this.buttonSave.TabIndex = 14;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(813, 3);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(52, 24);
            this.buttonLoad.TabIndex = 15;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonInfo
            // 
            this.buttonInfo.Location = new System.Drawing.Point(867, 3);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(52, 24);
            this.buttonInfo.TabIndex = 16;
            this.buttonInfo.Text = "Info";
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // butLinLog
            // 
            this.butLinLog.Location = new System.Drawing.Point(921, 3);
            this.butLinLog.Name = "butLinLog";
            this.butLinLog.Size = new System.Drawing.Size(52, 24);
            this.butLinLog.TabIndex = 17;
            this.butLinLog.Text = "Lin/Log";
            this.butLinLog.UseVisualStyleBackColor = true;
            this.butLinLog.Click += new System.EventHandler(this.butLinLog_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GraphPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.LegendPanel);
            this.splitContainer1.Size = new System.Drawing.Size(990, 570);
            this.splitContainer1.SplitterDistance = 830;
            this.splitContainer1.TabIndex = 1;
            // 
            // GraphPanel
            // 
            this.GraphPanel.Controls.Add(this.EditorPanel);
            this.GraphPanel.Controls.Add(this.label1);
            this.GraphPanel.Controls.Add(this.chart1);
            this.GraphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphPanel.Location = new System.Drawing.Point(0, 0);
            this.GraphPanel.Name = "GraphPanel";
            this.GraphPanel.Size = new System.Drawing.Size(830, 570);
            this.GraphPanel.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chart1.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend());
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(830, 570);
            this.chart1.TabIndex = 0;
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightYellow;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 1;
            this.label1.Visible = false;
            // 
            // EditorPanel
            // 
            this.EditorPanel.Controls.Add(this.dataGridView1);
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorPanel.Location = new System.Drawing.Point(0, 0);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new System.Drawing.Size(830, 570);
            this.EditorPanel.TabIndex = 2;
            this.EditorPanel.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(830, 570);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowValidated);
            // Mono's DataGridView raises no RowValidated; the end of a cell edit carries the same cell.
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowValidated);
            // 
            // LegendPanel
            // 
            this.LegendPanel.Controls.Add(this.labelLegend);
            this.LegendPanel.Controls.Add(this.ColorCurve0);
            this.LegendPanel.Controls.Add(this.NameCurve0);
            this.LegendPanel.Controls.Add(this.ColorCurve1);
            this.LegendPanel.Controls.Add(this.NameCurve1);
            this.LegendPanel.Controls.Add(this.ColorCurve2);
            this.LegendPanel.Controls.Add(this.NameCurve2);
            this.LegendPanel.Controls.Add(this.ColorCurve3);
            this.LegendPanel.Controls.Add(this.NameCurve3);
            this.LegendPanel.Controls.Add(this.ColorCurve4);
            this.LegendPanel.Controls.Add(this.NameCurve4);
            this.LegendPanel.Controls.Add(this.ColorCurve5);
            this.LegendPanel.Controls.Add(this.NameCurve5);
            this.LegendPanel.Controls.Add(this.ColorCurve6);
            this.LegendPanel.Controls.Add(this.NameCurve6);
            this.LegendPanel.Controls.Add(this.ColorCurve7);
            this.LegendPanel.Controls.Add(this.NameCurve7);
            this.LegendPanel.Controls.Add(this.ColorCurve8);
            this.LegendPanel.Controls.Add(this.NameCurve8);
            this.LegendPanel.Controls.Add(this.ColorCurve9);
            this.LegendPanel.Controls.Add(this.NameCurve9);
            this.LegendPanel.AutoScroll = true;
            this.LegendPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegendPanel.Location = new System.Drawing.Point(0, 0);
            this.LegendPanel.Name = "LegendPanel";
            this.LegendPanel.Size = new System.Drawing.Size(156, 570);
            this.LegendPanel.TabIndex = 0;
            // 
            // labelLegend
            // 
            this.labelLegend.AutoSize = true;
            this.labelLegend.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.labelLegend.Location = new System.Drawing.Point(5, 8);
            this.labelLegend.Name = "labelLegend";
            this.labelLegend.Size = new System.Drawing.Size(43, 13);
            this.labelLegend.TabIndex = 0;
            this.labelLegend.Text = "Legend";
            // 
            // ColorCurve0
            // 
            this.ColorCurve0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve0.Location = new System.Drawing.Point(5, 32);
            this.ColorCurve0.Name = "ColorCurve0";
            this.ColorCurve0.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve0.TabIndex = 1;
            this.ColorCurve0.Visible = false;
            this.ColorCurve0.Click += new System.EventHandler(this.ColorCurve0_Click);
            // 
            // NameCurve0
            // 
            this.NameCurve0.AutoEllipsis = true;
            this.NameCurve0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve0.Location = new System.Drawing.Point(24, 32);
            this.NameCurve0.Name = "NameCurve0";
            this.NameCurve0.Size = new System.Drawing.Size(125, 16);
            this.NameCurve0.TabIndex = 2;
            this.NameCurve0.Text = "Curve 1";
            this.NameCurve0.Visible = false;
            this.NameCurve0.Click += new System.EventHandler(this.NameCurve0_Click);
            // 
            // ColorCurve1
            // 
            this.ColorCurve1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve1.Location = new System.Drawing.Point(5, 54);
            this.ColorCurve1.Name = "ColorCurve1";
            this.ColorCurve1.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve1.TabIndex = 3;
            this.ColorCurve1.Visible = false;
            this.ColorCurve1.Click += new System.EventHandler(this.ColorCurve1_Click);
            // 
            // NameCurve1
            // 
            this.NameCurve1.AutoEllipsis = true;
            this.NameCurve1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve1.Location = new System.Drawing.Point(24, 54);
            this.NameCurve1.Name = "NameCurve1";
            this.NameCurve1.Size = new System.Drawing.Size(125, 16);
            this.NameCurve1.TabIndex = 4;
            this.NameCurve1.Text = "Curve 2";
            this.NameCurve1.Visible = false;
            this.NameCurve1.Click += new System.EventHandler(this.NameCurve1_Click);
            // 
            // ColorCurve2
            // 
            this.ColorCurve2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve2.Location = new System.Drawing.Point(5, 76);
            this.ColorCurve2.Name = "ColorCurve2";
            this.ColorCurve2.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve2.TabIndex = 5;
            this.ColorCurve2.Visible = false;
            this.ColorCurve2.Click += new System.EventHandler(this.ColorCurve2_Click);
            // 
            // NameCurve2
            // 
            this.NameCurve2.AutoEllipsis = true;
            this.NameCurve2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve2.Location = new System.Drawing.Point(24, 76);
            this.NameCurve2.Name = "NameCurve2";
            this.NameCurve2.Size = new System.Drawing.Size(125, 16);
            this.NameCurve2.TabIndex = 6;
            this.NameCurve2.Text = "Curve 3";
            this.NameCurve2.Visible = false;
            this.NameCurve2.Click += new System.EventHandler(this.NameCurve2_Click);
            // 
            // ColorCurve3
            // 
            this.ColorCurve3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve3.Location = new System.Drawing.Point(5, 98);
            this.ColorCurve3.Name = "ColorCurve3";
            this.ColorCurve3.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve3.TabIndex = 7;
            this.ColorCurve3.Visible = false;
            this.ColorCurve3.Click += new System.EventHandler(this.ColorCurve3_Click);
            // 
            // NameCurve3
            // 
            this.NameCurve3.AutoEllipsis = true;
            this.NameCurve3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve3.Location = new System.Drawing.Point(24, 98);
            this.NameCurve3.Name = "NameCurve3";
            this.NameCurve3.Size = new System.Drawing.Size(125, 16);
            this.NameCurve3.TabIndex = 8;
            this.NameCurve3.Text = "Curve 4";
            this.NameCurve3.Visible = false;
            this.NameCurve3.Click += new System.EventHandler(this.NameCurve3_Click);
            // 
            // ColorCurve4
            // 
            this.ColorCurve4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve4.Location = new System.Drawing.Point(5, 120);
            this.ColorCurve4.Name = "ColorCurve4";
            this.ColorCurve4.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve4.TabIndex = 9;
            this.ColorCurve4.Visible = false;
            this.ColorCurve4.Click += new System.EventHandler(this.ColorCurve4_Click);
            // 
            // NameCurve4
            // 
            this.NameCurve4.AutoEllipsis = true;
            this.NameCurve4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve4.Location = new System.Drawing.Point(24, 120);
            this.NameCurve4.Name = "NameCurve4";
            this.NameCurve4.Size = new System.Drawing.Size(125, 16);
            this.NameCurve4.TabIndex = 10;
            this.NameCurve4.Text = "Curve 5";
            this.NameCurve4.Visible = false;
            this.NameCurve4.Click += new System.EventHandler(this.NameCurve4_Click);
            // 
            // ColorCurve5
            // 
            this.ColorCurve5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve5.Location = new System.Drawing.Point(5, 142);
            this.ColorCurve5.Name = "ColorCurve5";
            this.ColorCurve5.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve5.TabIndex = 11;
            this.ColorCurve5.Visible = false;
            this.ColorCurve5.Click += new System.EventHandler(this.ColorCurve5_Click);
            // 
            // NameCurve5
            // 
            this.NameCurve5.AutoEllipsis = true;
            this.NameCurve5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve5.Location = new System.Drawing.Point(24, 142);
            this.NameCurve5.Name = "NameCurve5";
            this.NameCurve5.Size = new System.Drawing.Size(125, 16);
            this.NameCurve5.TabIndex = 12;
            this.NameCurve5.Text = "Curve 6";
            this.NameCurve5.Visible = false;
            this.NameCurve5.Click += new System.EventHandler(this.NameCurve5_Click);
            // 
            // ColorCurve6
            // 
            this.ColorCurve6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve6.Location = new System.Drawing.Point(5, 164);
            this.ColorCurve6.Name = "ColorCurve6";
            this.ColorCurve6.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve6.TabIndex = 13;
            this.ColorCurve6.Visible = false;
            this.ColorCurve6.Click += new System.EventHandler(this.ColorCurve6_Click);
            // 
            // NameCurve6
            // 
            this.NameCurve6.AutoEllipsis = true;
            this.NameCurve6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve6.Location = new System.Drawing.Point(24, 164);
            this.NameCurve6.Name = "NameCurve6";
            this.NameCurve6.Size = new System.Drawing.Size(125, 16);
            this.NameCurve6.TabIndex = 14;
            this.NameCurve6.Text = "Curve 7";
            this.NameCurve6.Visible = false;
            this.NameCurve6.Click += new System.EventHandler(this.NameCurve6_Click);
            // 
            // ColorCurve7
            // 
            this.ColorCurve7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve7.Location = new System.Drawing.Point(5, 186);
            this.ColorCurve7.Name = "ColorCurve7";
            this.ColorCurve7.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve7.TabIndex = 15;
            this.ColorCurve7.Visible = false;
            this.ColorCurve7.Click += new System.EventHandler(this.ColorCurve7_Click);
            // 
            // NameCurve7
            // 
            this.NameCurve7.AutoEllipsis = true;
            this.NameCurve7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve7.Location = new System.Drawing.Point(24, 186);
            this.NameCurve7.Name = "NameCurve7";
            this.NameCurve7.Size = new System.Drawing.Size(125, 16);
            this.NameCurve7.TabIndex = 16;
            this.NameCurve7.Text = "Curve 8";
            this.NameCurve7.Visible = false;
            this.NameCurve7.Click += new System.EventHandler(this.NameCurve7_Click);
            // 
            // ColorCurve8
            // 
            this.ColorCurve8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve8.Location = new System.Drawing.Point(5, 208);
            this.ColorCurve8.Name = "ColorCurve8";
            this.ColorCurve8.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve8.TabIndex = 17;
            this.ColorCurve8.Visible = false;
            this.ColorCurve8.Click += new System.EventHandler(this.ColorCurve8_Click);
            // 
            // NameCurve8
            // 
            this.NameCurve8.AutoEllipsis = true;
            this.NameCurve8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve8.Location = new System.Drawing.Point(24, 208);
            this.NameCurve8.Name = "NameCurve8";
            this.NameCurve8.Size = new System.Drawing.Size(125, 16);
            this.NameCurve8.TabIndex = 18;
            this.NameCurve8.Text = "Curve 9";
            this.NameCurve8.Visible = false;
            this.NameCurve8.Click += new System.EventHandler(this.NameCurve8_Click);
            // 
            // ColorCurve9
            // 
            this.ColorCurve9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ColorCurve9.Location = new System.Drawing.Point(5, 230);
            this.ColorCurve9.Name = "ColorCurve9";
            this.ColorCurve9.Size = new System.Drawing.Size(14, 14);
            this.ColorCurve9.TabIndex = 19;
            this.ColorCurve9.Visible = false;
            this.ColorCurve9.Click += new System.EventHandler(this.ColorCurve9_Click);
            // 
            // NameCurve9
            // 
            this.NameCurve9.AutoEllipsis = true;
            this.NameCurve9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NameCurve9.Location = new System.Drawing.Point(24, 230);
            this.NameCurve9.Name = "NameCurve9";
            this.NameCurve9.Size = new System.Drawing.Size(125, 16);
            this.NameCurve9.TabIndex = 20;
            this.NameCurve9.Text = "Curve 10";
            this.NameCurve9.Visible = false;
            this.NameCurve9.Click += new System.EventHandler(this.NameCurve9_Click);
            // 
            // Chart2D
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.BPanel);
            this.Name = "Chart2D";
            this.Size = new System.Drawing.Size(990, 600);
            this.contextMenuStrip1.ResumeLayout(false);
            this.BPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.GraphPanel.ResumeLayout(false);
            this.GraphPanel.PerformLayout();
            this.EditorPanel.ResumeLayout(false);
            this.LegendPanel.ResumeLayout(false);
            this.LegendPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
