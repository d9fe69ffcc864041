/*
 * A topmost notice window with a marquee bar and no control box, whose visibility is driven from
 * worker threads. The constructor forces the window handle, so InvokeRequired has an owning thread
 * to compare against. Each public setter records the wanted state in a volatile field, and
 * ApplyVisibility hands itself to the owning thread before copying that field into Visible.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Commons;

namespace JalneRia.GUI.DriveInfo
{
    /// <summary>
    /// Notice shown while big files are moved aside before a defragmentation and moved back after
    /// it. It is created on the main window's thread; SetVisible and SetInVisible may be called
    /// from any thread.
    /// </summary>
    public class FileMovingForm : XtraForm
    {
        private delegate void SetVisibilityDelegate();

        /// <summary>
        /// The wanted state is read on the window's thread when it is applied, not passed along
        /// with the call, so a marshalled call shows the newest wish; volatile makes the write
        /// visible across threads.
        /// </summary>
        private volatile bool visibleWanted;

        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblText;
        private ProgressBar progressBar;

        public FileMovingForm()
        {
            InitializeComponent();

            LanguageInfo language = MainForm.Instance.language;
            Text = language.GetEntry(JetVersion.ProgramName + ".FileMovingForm.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".FileMovingForm.Title");
            lblText.Text = language.GetEntry(JetVersion.ProgramName + ".FileMovingForm.Text");

            // The handle belongs to the creating thread, so that later calls from other threads
            // can be handed to it.
            CreateHandle();
        }

        /// <summary>
        /// The last call wins, even when a call from another thread reaches the window's thread
        /// after a later call made on it.
        /// </summary>
        public void SetVisible()
        {
            visibleWanted = true;
            ApplyVisibility();
        }

        public void SetInVisible()
        {
            visibleWanted = false;
            ApplyVisibility();
        }

        private void ApplyVisibility()
        {
            if (InvokeRequired)
            {
                // Invoke blocks the caller until the window's thread has run ApplyVisibility
                // again, where InvokeRequired is false and the field is applied.
                Invoke(new SetVisibilityDelegate(ApplyVisibility));
                return;
            }
            Visible = visibleWanted;
        }

        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Properties.Resources.drive;
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(48, 48);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(72, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(380, 22);
            this.lblTitle.Text = "Moving big files";
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(72, 40);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(380, 44);
            this.lblText.Text = "Big files are being moved to another drive for the defragmentation. Please wait...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 92);
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(440, 17);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // FileMovingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 121);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FileMovingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalneRia";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
