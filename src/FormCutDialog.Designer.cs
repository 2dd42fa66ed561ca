namespace ChartTool {
    partial class FormCutDialog {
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
            this.labelCut = new System.Windows.Forms.Label();
            this.Okbutton = new System.Windows.Forms.Button();
            this.AbbruchButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCut
            // 
            this.labelCut.AutoSize = true;
            this.labelCut.Location = new System.Drawing.Point(12, 20);
            this.labelCut.Name = "labelCut";
            this.labelCut.Size = new System.Drawing.Size(140, 13);
            this.labelCut.TabIndex = 0;
            this.labelCut.Text = "Cut curve at this position?";
            // 
            // Okbutton
            // 
            this.Okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Okbutton.Location = new System.Drawing.Point(12, 52);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 1;
            this.Okbutton.Text = "OK";
            this.Okbutton.UseVisualStyleBackColor = true;
            // 
            // AbbruchButton
            // 
            this.AbbruchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbruchButton.Location = new System.Drawing.Point(137, 52);
            this.AbbruchButton.Name = "AbbruchButton";
            this.AbbruchButton.Size = new System.Drawing.Size(75, 23);
            this.AbbruchButton.TabIndex = 2;
            this.AbbruchButton.Text = "Cancel";
            this.AbbruchButton.UseVisualStyleBackColor = true;
            // 
            // FormCutDialog
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AbbruchButton;
            this.ClientSize = new System.Drawing.Size(224, 87);
            this.Controls.Add(this.AbbruchButton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.labelCut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCutDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cut curve";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Chart2D ucmain;
        public System.Windows.Forms.Label labelCut;
        private System.Windows.Forms.Button Okbutton;
        public System.Windows.Forms.Button AbbruchButton;
    }
}
