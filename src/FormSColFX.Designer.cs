namespace ChartTool {
    partial class FormSColFX {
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
            this.listBoxCurves = new System.Windows.Forms.ListBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // listBoxCurves
            // 
            this.listBoxCurves.FormattingEnabled = true;
            this.listBoxCurves.Location = new System.Drawing.Point(12, 12);
            this.listBoxCurves.Name = "listBoxCurves";
            this.listBoxCurves.Size = new System.Drawing.Size(160, 147);
            this.listBoxCurves.TabIndex = 0;
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(12, 168);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(160, 23);
            this.buttonColor.TabIndex = 1;
            this.buttonColor.Text = "Color...";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // FormSColFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 203);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.listBoxCurves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSColFX";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Curve color";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSColFX_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FormSColFX_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private Chart2D ucmain;
        private System.Windows.Forms.ListBox listBoxCurves;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
