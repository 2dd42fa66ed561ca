namespace ChartTool {
    partial class FormTitle {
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
            this.labelTop = new System.Windows.Forms.Label();
            this.TopTitletextBox = new System.Windows.Forms.TextBox();
            this.labelBottom = new System.Windows.Forms.Label();
            this.BottomTitletextBox = new System.Windows.Forms.TextBox();
            this.labelLeft = new System.Windows.Forms.Label();
            this.tBTitleLeft = new System.Windows.Forms.TextBox();
            this.labelRight = new System.Windows.Forms.Label();
            this.tBTitleRight = new System.Windows.Forms.TextBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.AbbruchButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Location = new System.Drawing.Point(12, 18);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(70, 13);
            this.labelTop.TabIndex = 0;
            this.labelTop.Text = "Top title:";
            // 
            // TopTitletextBox
            // 
            this.TopTitletextBox.Location = new System.Drawing.Point(95, 15);
            this.TopTitletextBox.Name = "TopTitletextBox";
            this.TopTitletextBox.Size = new System.Drawing.Size(277, 20);
            this.TopTitletextBox.TabIndex = 1;
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Location = new System.Drawing.Point(12, 48);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(70, 13);
            this.labelBottom.TabIndex = 2;
            this.labelBottom.Text = "Bottom title:";
            // 
            // BottomTitletextBox
            // 
            this.BottomTitletextBox.Location = new System.Drawing.Point(95, 45);
            this.BottomTitletextBox.Name = "BottomTitletextBox";
            this.BottomTitletextBox.Size = new System.Drawing.Size(277, 20);
            this.BottomTitletextBox.TabIndex = 3;
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Location = new System.Drawing.Point(12, 78);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(70, 13);
            this.labelLeft.TabIndex = 4;
            this.labelLeft.Text = "Left title:";
            // 
            // tBTitleLeft
            // 
            this.tBTitleLeft.Location = new System.Drawing.Point(95, 75);
            this.tBTitleLeft.Name = "tBTitleLeft";
            this.tBTitleLeft.Size = new System.Drawing.Size(277, 20);
            this.tBTitleLeft.TabIndex = 5;
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Location = new System.Drawing.Point(12, 108);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(70, 13);
            this.labelRight.TabIndex = 6;
            this.labelRight.Text = "Right title:";
            // 
            // tBTitleRight
            // 
            this.tBTitleRight.Location = new System.Drawing.Point(95, 105);
            this.tBTitleRight.Name = "tBTitleRight";
            this.tBTitleRight.Size = new System.Drawing.Size(277, 20);
            this.tBTitleRight.TabIndex = 7;
            // 
            // Okbutton
            // 
            this.Okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Okbutton.Location = new System.Drawing.Point(12, 135);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 8;
            this.Okbutton.Text = "OK";
            this.Okbutton.UseVisualStyleBackColor = true;
            // 
            // AbbruchButton
            // 
            this.AbbruchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbruchButton.Location = new System.Drawing.Point(297, 135);
            this.AbbruchButton.Name = "AbbruchButton";
            this.AbbruchButton.Size = new System.Drawing.Size(75, 23);
            this.AbbruchButton.TabIndex = 9;
            this.AbbruchButton.Text = "Cancel";
            this.AbbruchButton.UseVisualStyleBackColor = true;
            // 
            // FormTitle
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AbbruchButton;
            this.ClientSize = new System.Drawing.Size(384, 170);
            this.Controls.Add(this.AbbruchButton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.tBTitleRight);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.tBTitleLeft);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.BottomTitletextBox);
            this.Controls.Add(this.labelBottom);
            this.Controls.Add(this.TopTitletextBox);
            this.Controls.Add(this.labelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTitle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Top/bottom title";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Chart2D ucmain;
        public System.Windows.Forms.Label labelTop;
        public System.Windows.Forms.TextBox TopTitletextBox;
        public System.Windows.Forms.Label labelBottom;
        public System.Windows.Forms.TextBox BottomTitletextBox;
        private System.Windows.Forms.Label labelLeft;
        public System.Windows.Forms.TextBox tBTitleLeft;
        private System.Windows.Forms.Label labelRight;
        public System.Windows.Forms.TextBox tBTitleRight;
        private System.Windows.Forms.Button Okbutton;
        public System.Windows.Forms.Button AbbruchButton;
    }
}
