namespace JalneRia.GUI.DefragWizardControls
{
    partial class DefragmentForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefragmentForm));
            this.defragWizard = new JalneRia.GUI.DefragWizardControls.DefragWizard();
            this.SuspendLayout();
            // 
            // defragWizard
            // 
            this.defragWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defragWizard.DriveObjects = null;
            this.defragWizard.Location = new System.Drawing.Point(0, 0);
            this.defragWizard.MinimumSize = new System.Drawing.Size(700, 450);
            this.defragWizard.Name = "defragWizard";
            this.defragWizard.Size = new System.Drawing.Size(750, 546);
            this.defragWizard.TabIndex = 0;
            // 
            // DefragmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 546);
            this.Controls.Add(this.defragWizard);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefragmentForm";
            this.Text = "Defragment Drives";
            this.ResumeLayout(false);
        }

        #endregion

        private JalneRia.GUI.DefragWizardControls.DefragWizard defragWizard;
    }
}
