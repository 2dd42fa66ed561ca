namespace ChartTool {
    partial class FormScaling {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxX = new System.Windows.Forms.GroupBox();
            this.tBCursorX = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cBLog = new System.Windows.Forms.CheckBox();
            this.XminGaptextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.XGaptextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.XMintextBox = new System.Windows.Forms.TextBox();
            this.XMaxtextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxY = new System.Windows.Forms.GroupBox();
            this.tBCursorY = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cBY2 = new System.Windows.Forms.CheckBox();
            this.YMinGaptextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.YGaptextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.YMintextBox = new System.Windows.Forms.TextBox();
            this.YMaxtextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Abbruchbutton = new System.Windows.Forms.Button();
            this.DoubleGapbutton = new System.Windows.Forms.Button();
            this.gBY2Axis = new System.Windows.Forms.GroupBox();
            this.butAutoScY2 = new System.Windows.Forms.Button();
            this.rBAutoscaleY2 = new System.Windows.Forms.RadioButton();
            this.rBPhase180 = new System.Windows.Forms.RadioButton();
            this.rBPhase90 = new System.Windows.Forms.RadioButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.Y2MinGaptextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Y2GaptextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Y2MintextBox = new System.Windows.Forms.TextBox();
            this.Y2MaxtextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.butAutoScale = new System.Windows.Forms.Button();
            this.butFixYtoY2 = new System.Windows.Forms.Button();
            this.groupBoxX.SuspendLayout();
            this.groupBoxY.SuspendLayout();
            this.gBY2Axis.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxX
            // 
            this.groupBoxX.Controls.Add(this.tBCursorX);
            this.groupBoxX.Controls.Add(this.label13);
            this.groupBoxX.Controls.Add(this.cBLog);
            this.groupBoxX.Controls.Add(this.XminGaptextBox);
            this.groupBoxX.Controls.Add(this.label7);
            this.groupBoxX.Controls.Add(this.XGaptextBox);
            this.groupBoxX.Controls.Add(this.label5);
            this.groupBoxX.Controls.Add(this.XMintextBox);
            this.groupBoxX.Controls.Add(this.XMaxtextBox);
            this.groupBoxX.Controls.Add(this.label2);
            this.groupBoxX.Controls.Add(this.label1);
            this.groupBoxX.Location = new System.Drawing.Point(12, 12);
            this.groupBoxX.Name = "groupBoxX";
            this.groupBoxX.Size = new System.Drawing.Size(197, 190);
            this.groupBoxX.TabIndex = 0;
            this.groupBoxX.TabStop = false;
            this.groupBoxX.Text = "X-Achse";
            // 
            // tBCursorX
            // 
            this.tBCursorX.Location = new System.Drawing.Point(70, 130);
            this.tBCursorX.Name = "tBCursorX";
            this.tBCursorX.Size = new System.Drawing.Size(121, 20);
            this.tBCursorX.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Cursor X";
            // 
            // cBLog
            // 
            this.cBLog.AutoSize = true;
            this.cBLog.Location = new System.Drawing.Point(70, 156);
            this.cBLog.Name = "cBLog";
            this.cBLog.Size = new System.Drawing.Size(40, 17);
            this.cBLog.TabIndex = 8;
            this.cBLog.Text = "log";
            this.cBLog.UseVisualStyleBackColor = true;
            // 
            // XminGaptextBox
            // 
            this.XminGaptextBox.Location = new System.Drawing.Point(70, 104);
            this.XminGaptextBox.Name = "XminGaptextBox";
            this.XminGaptextBox.Size = new System.Drawing.Size(121, 20);
            this.XminGaptextBox.TabIndex = 7;
            this.XminGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XMaxtextBox_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "X-Min-Gap:";
            // 
            // XGaptextBox
            // 
            this.XGaptextBox.Location = new System.Drawing.Point(70, 79);
            this.XGaptextBox.Name = "XGaptextBox";
            this.XGaptextBox.Size = new System.Drawing.Size(121, 20);
            this.XGaptextBox.TabIndex = 5;
            this.XGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XGaptextBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "X-Maj-Gap:";
            // 
            // XMintextBox
            // 
            this.XMintextBox.Location = new System.Drawing.Point(70, 53);
            this.XMintextBox.Name = "XMintextBox";
            this.XMintextBox.Size = new System.Drawing.Size(121, 20);
            this.XMintextBox.TabIndex = 3;
            this.XMintextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XMintextBox_KeyPress);
            // 
            // XMaxtextBox
            // 
            this.XMaxtextBox.Location = new System.Drawing.Point(70, 26);
            this.XMaxtextBox.Name = "XMaxtextBox";
            this.XMaxtextBox.Size = new System.Drawing.Size(121, 20);
            this.XMaxtextBox.TabIndex = 2;
            this.XMaxtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XMaxtextBox_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "X-Min:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "X-Max:";
            // 
            // groupBoxY
            // 
            this.groupBoxY.Controls.Add(this.tBCursorY);
            this.groupBoxY.Controls.Add(this.label14);
            this.groupBoxY.Controls.Add(this.cBY2);
            this.groupBoxY.Controls.Add(this.YMinGaptextBox);
            this.groupBoxY.Controls.Add(this.label8);
            this.groupBoxY.Controls.Add(this.YGaptextBox);
            this.groupBoxY.Controls.Add(this.label6);
            this.groupBoxY.Controls.Add(this.YMintextBox);
            this.groupBoxY.Controls.Add(this.YMaxtextBox);
            this.groupBoxY.Controls.Add(this.label3);
            this.groupBoxY.Controls.Add(this.label4);
            this.groupBoxY.Location = new System.Drawing.Point(215, 12);
            this.groupBoxY.Name = "groupBoxY";
            this.groupBoxY.Size = new System.Drawing.Size(196, 190);
            this.groupBoxY.TabIndex = 1;
            this.groupBoxY.TabStop = false;
            this.groupBoxY.Text = "Y-Achse";
            // 
            // tBCursorY
            // 
            this.tBCursorY.Location = new System.Drawing.Point(65, 130);
            this.tBCursorY.Name = "tBCursorY";
            this.tBCursorY.Size = new System.Drawing.Size(125, 20);
            this.tBCursorY.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Cursor Y";
            // 
            // cBY2
            // 
            this.cBY2.AutoSize = true;
            this.cBY2.Location = new System.Drawing.Point(62, 156);
            this.cBY2.Name = "cBY2";
            this.cBY2.Size = new System.Drawing.Size(78, 17);
            this.cBY2.TabIndex = 10;
            this.cBY2.Text = "2. Y-Achse";
            this.cBY2.UseVisualStyleBackColor = true;
            this.cBY2.CheckedChanged += new System.EventHandler(this.cBY2_CheckedChanged);
            // 
            // YMinGaptextBox
            // 
            this.YMinGaptextBox.Location = new System.Drawing.Point(65, 104);
            this.YMinGaptextBox.Name = "YMinGaptextBox";
            this.YMinGaptextBox.Size = new System.Drawing.Size(125, 20);
            this.YMinGaptextBox.TabIndex = 9;
            this.YMinGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XMaxtextBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Y-Min-Gap:";
            // 
            // YGaptextBox
            // 
            this.YGaptextBox.Location = new System.Drawing.Point(65, 79);
            this.YGaptextBox.Name = "YGaptextBox";
            this.YGaptextBox.Size = new System.Drawing.Size(125, 20);
            this.YGaptextBox.TabIndex = 7;
            this.YGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.YGaptextBox_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Y-Maj-Gap:";
            // 
            // YMintextBox
            // 
            this.YMintextBox.Location = new System.Drawing.Point(65, 53);
            this.YMintextBox.Name = "YMintextBox";
            this.YMintextBox.Size = new System.Drawing.Size(125, 20);
            this.YMintextBox.TabIndex = 3;
            this.YMintextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.YMintextBox_KeyPress);
            // 
            // YMaxtextBox
            // 
            this.YMaxtextBox.Location = new System.Drawing.Point(65, 26);
            this.YMaxtextBox.Name = "YMaxtextBox";
            this.YMaxtextBox.Size = new System.Drawing.Size(125, 20);
            this.YMaxtextBox.TabIndex = 2;
            this.YMaxtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.YMaxtextBox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Y-Min:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Y-Max:";
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(12, 208);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 5;
            this.Okbutton.Text = "OK";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Abbruchbutton
            // 
            this.Abbruchbutton.Location = new System.Drawing.Point(330, 208);
            this.Abbruchbutton.Name = "Abbruchbutton";
            this.Abbruchbutton.Size = new System.Drawing.Size(75, 23);
            this.Abbruchbutton.TabIndex = 6;
            this.Abbruchbutton.Text = "Abbrechen";
            this.Abbruchbutton.UseVisualStyleBackColor = true;
            this.Abbruchbutton.Click += new System.EventHandler(this.Abbruchbutton_Click);
            // 
            // DoubleGapbutton
            // 
            this.DoubleGapbutton.Location = new System.Drawing.Point(117, 208);
            this.DoubleGapbutton.Name = "DoubleGapbutton";
            this.DoubleGapbutton.Size = new System.Drawing.Size(75, 23);
            this.DoubleGapbutton.TabIndex = 7;
            this.DoubleGapbutton.Text = "Double Grid";
            this.DoubleGapbutton.UseVisualStyleBackColor = true;
            this.DoubleGapbutton.Click += new System.EventHandler(this.DoubleGapbutton_Click);
            // 
            // gBY2Axis
            // 
            this.gBY2Axis.Controls.Add(this.butFixYtoY2);
            this.gBY2Axis.Controls.Add(this.butAutoScY2);
            this.gBY2Axis.Controls.Add(this.rBAutoscaleY2);
            this.gBY2Axis.Controls.Add(this.rBPhase180);
            this.gBY2Axis.Controls.Add(this.rBPhase90);
            this.gBY2Axis.Controls.Add(this.checkedListBox1);
            this.gBY2Axis.Controls.Add(this.Y2MinGaptextBox);
            this.gBY2Axis.Controls.Add(this.label9);
            this.gBY2Axis.Controls.Add(this.Y2GaptextBox);
            this.gBY2Axis.Controls.Add(this.label10);
            this.gBY2Axis.Controls.Add(this.Y2MintextBox);
            this.gBY2Axis.Controls.Add(this.Y2MaxtextBox);
            this.gBY2Axis.Controls.Add(this.label11);
            this.gBY2Axis.Controls.Add(this.label12);
            this.gBY2Axis.Location = new System.Drawing.Point(417, 12);
            this.gBY2Axis.Name = "gBY2Axis";
            this.gBY2Axis.Size = new System.Drawing.Size(355, 219);
            this.gBY2Axis.TabIndex = 11;
            this.gBY2Axis.TabStop = false;
            this.gBY2Axis.Text = "Y2-Achse";
            this.gBY2Axis.Visible = false;
            // 
            // butAutoScY2
            // 
            this.butAutoScY2.Location = new System.Drawing.Point(116, 176);
            this.butAutoScY2.Name = "butAutoScY2";
            this.butAutoScY2.Size = new System.Drawing.Size(89, 23);
            this.butAutoScY2.TabIndex = 15;
            this.butAutoScY2.Text = "Autoscale Y2";
            this.butAutoScY2.UseVisualStyleBackColor = true;
            this.butAutoScY2.Click += new System.EventHandler(this.butAutoScY2_Click);
            // 
            // rBAutoscaleY2
            // 
            this.rBAutoscaleY2.AutoSize = true;
            this.rBAutoscaleY2.Location = new System.Drawing.Point(13, 179);
            this.rBAutoscaleY2.Name = "rBAutoscaleY2";
            this.rBAutoscaleY2.Size = new System.Drawing.Size(46, 17);
            this.rBAutoscaleY2.TabIndex = 14;
            this.rBAutoscaleY2.Text = "Free";
            this.rBAutoscaleY2.UseVisualStyleBackColor = true;
            // 
            // rBPhase180
            // 
            this.rBPhase180.AutoSize = true;
            this.rBPhase180.Location = new System.Drawing.Point(13, 156);
            this.rBPhase180.Name = "rBPhase180";
            this.rBPhase180.Size = new System.Drawing.Size(112, 17);
            this.rBPhase180.TabIndex = 13;
            this.rBPhase180.Text = "Phase -180 to 180";
            this.rBPhase180.UseVisualStyleBackColor = true;
            this.rBPhase180.CheckedChanged += new System.EventHandler(this.rBPhase180_CheckedChanged);
            // 
            // rBPhase90
            // 
            this.rBPhase90.AutoSize = true;
            this.rBPhase90.Checked = true;
            this.rBPhase90.Location = new System.Drawing.Point(13, 133);
            this.rBPhase90.Name = "rBPhase90";
            this.rBPhase90.Size = new System.Drawing.Size(106, 17);
            this.rBPhase90.TabIndex = 12;
            this.rBPhase90.TabStop = true;
            this.rBPhase90.Text = "Phase -270 to 90";
            this.rBPhase90.UseVisualStyleBackColor = true;
            this.rBPhase90.CheckedChanged += new System.EventHandler(this.rBPhase90_CheckedChanged);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(231, 26);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(110, 184);
            this.checkedListBox1.TabIndex = 11;
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // Y2MinGaptextBox
            // 
            this.Y2MinGaptextBox.Location = new System.Drawing.Point(80, 104);
            this.Y2MinGaptextBox.Name = "Y2MinGaptextBox";
            this.Y2MinGaptextBox.Size = new System.Drawing.Size(125, 20);
            this.Y2MinGaptextBox.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Y2-Min-Gap:";
            // 
            // Y2GaptextBox
            // 
            this.Y2GaptextBox.Location = new System.Drawing.Point(80, 79);
            this.Y2GaptextBox.Name = "Y2GaptextBox";
            this.Y2GaptextBox.Size = new System.Drawing.Size(125, 20);
            this.Y2GaptextBox.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Y2-Maj-Gap:";
            // 
            // Y2MintextBox
            // 
            this.Y2MintextBox.Location = new System.Drawing.Point(80, 53);
            this.Y2MintextBox.Name = "Y2MintextBox";
            this.Y2MintextBox.Size = new System.Drawing.Size(125, 20);
            this.Y2MintextBox.TabIndex = 3;
            // 
            // Y2MaxtextBox
            // 
            this.Y2MaxtextBox.Location = new System.Drawing.Point(80, 26);
            this.Y2MaxtextBox.Name = "Y2MaxtextBox";
            this.Y2MaxtextBox.Size = new System.Drawing.Size(125, 20);
            this.Y2MaxtextBox.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Y2-Min:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Y2-Max:";
            // 
            // butAutoScale
            // 
            this.butAutoScale.Location = new System.Drawing.Point(228, 208);
            this.butAutoScale.Name = "butAutoScale";
            this.butAutoScale.Size = new System.Drawing.Size(75, 23);
            this.butAutoScale.TabIndex = 12;
            this.butAutoScale.Text = "Autoscale Y";
            this.butAutoScale.UseVisualStyleBackColor = true;
            this.butAutoScale.Click += new System.EventHandler(this.butAutoScale_Click);
            // 
            // butFixYtoY2
            // 
            this.butFixYtoY2.Location = new System.Drawing.Point(130, 147);
            this.butFixYtoY2.Name = "butFixYtoY2";
            this.butFixYtoY2.Size = new System.Drawing.Size(75, 23);
            this.butFixYtoY2.TabIndex = 16;
            this.butFixYtoY2.Text = "Fix Y2 to Y";
            this.butFixYtoY2.UseVisualStyleBackColor = true;
            this.butFixYtoY2.Click += new System.EventHandler(this.butFixYtoY2_Click);
            // 
            // FormScaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 256);
            this.ControlBox = false;
            this.Controls.Add(this.butAutoScale);
            this.Controls.Add(this.gBY2Axis);
            this.Controls.Add(this.DoubleGapbutton);
            this.Controls.Add(this.Abbruchbutton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.groupBoxY);
            this.Controls.Add(this.groupBoxX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Skalierung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScaling_FormClosing);
            this.Load += new System.EventHandler(this.FormScaling_Load);
            this.groupBoxX.ResumeLayout(false);
            this.groupBoxX.PerformLayout();
            this.groupBoxY.ResumeLayout(false);
            this.groupBoxY.PerformLayout();
            this.gBY2Axis.ResumeLayout(false);
            this.gBY2Axis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

		private Chart2D ucmain;
        public System.Windows.Forms.GroupBox groupBoxX;
        public System.Windows.Forms.GroupBox groupBoxY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Button Okbutton;

        public System.Windows.Forms.Button Abbruchbutton;
        public System.Windows.Forms.Button DoubleGapbutton;
        public System.Windows.Forms.TextBox XMintextBox;
        public System.Windows.Forms.TextBox XMaxtextBox;
        public System.Windows.Forms.TextBox YMintextBox;
        public System.Windows.Forms.TextBox YMaxtextBox;
        public System.Windows.Forms.TextBox XGaptextBox;
        public System.Windows.Forms.TextBox YGaptextBox;
        public System.Windows.Forms.TextBox XminGaptextBox;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox YMinGaptextBox;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.CheckBox cBLog;
        public System.Windows.Forms.GroupBox gBY2Axis;
        public System.Windows.Forms.TextBox Y2MinGaptextBox;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox Y2GaptextBox;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox Y2MintextBox;
        public System.Windows.Forms.TextBox Y2MaxtextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.CheckBox cBY2;
        public System.Windows.Forms.TextBox tBCursorX;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox tBCursorY;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button butAutoScale;
        private System.Windows.Forms.RadioButton rBPhase180;
        private System.Windows.Forms.RadioButton rBPhase90;
        public System.Windows.Forms.RadioButton rBAutoscaleY2;
        private System.Windows.Forms.Button butAutoScY2;
        private System.Windows.Forms.Button butFixYtoY2;
    }
}
