using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;

namespace JalneRia.GUI
{
    internal class ClusterRange
    {
        public ClusterType clType;
        public DevExpress.XtraCharts.SeriesPoint range;

        public ClusterRange(ClusterType clType, DevExpress.XtraCharts.SeriesPoint range)
        {
            this.clType = clType;
            this.range = range;
        }
    }

    partial class ClusterControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupInfoControl = new DevExpress.XtraEditors.GroupControl();
            this.picSection = new System.Windows.Forms.PictureBox();
            this.lblSection = new DevExpress.XtraEditors.LabelControl();
            this.picEditAnimation = new DevExpress.XtraEditors.PictureEdit();
            this.labelTextInfo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.emptyBarControl1 = new JalneRia.GUI.EmptyBarControl();
            this.clusterGroup = new JalneRia.GUI.Clusters.ClusterGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfoControl)).BeginInit();
            this.groupInfoControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditAnimation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInfoControl
            // 
            this.groupInfoControl.Appearance.BackColor = System.Drawing.Color.White;
            this.groupInfoControl.Appearance.Options.UseBackColor = true;
            this.groupInfoControl.Controls.Add(this.picSection);
            this.groupInfoControl.Controls.Add(this.lblSection);
            this.groupInfoControl.Controls.Add(this.picEditAnimation);
            this.groupInfoControl.Controls.Add(this.emptyBarControl1);
            this.groupInfoControl.Controls.Add(this.labelTextInfo);
            this.groupInfoControl.Controls.Add(this.panel1);
            this.groupInfoControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupInfoControl.Location = new System.Drawing.Point(0, 333);
            this.groupInfoControl.Name = "groupInfoControl";
            this.groupInfoControl.Size = new System.Drawing.Size(623, 113);
            this.groupInfoControl.TabIndex = 2;
            this.groupInfoControl.Text = "Info";
            // 
            // picSection
            // 
            this.picSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picSection.Image = global::JalneRia.Properties.Resources.Play1Pressed_32;
            this.picSection.Location = new System.Drawing.Point(5, 67);
            this.picSection.Name = "picSection";
            this.picSection.Size = new System.Drawing.Size(23, 20);
            this.picSection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSection.TabIndex = 40;
            this.picSection.TabStop = false;
            this.picSection.Visible = false;
            // 
            // lblSection
            // 
            this.lblSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSection.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSection.Location = new System.Drawing.Point(33, 71);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(297, 13);
            this.lblSection.TabIndex = 39;
            this.lblSection.Text = "Workin on drive region X: NTFS reserved data section (001%)";
            this.lblSection.Visible = false;
            // 
            // picEditAnimation
            // 
            this.picEditAnimation.Dock = System.Windows.Forms.DockStyle.Right;
            this.picEditAnimation.EditValue = global::JalneRia.Properties.Resources.JetDogSleeps;
            this.picEditAnimation.Location = new System.Drawing.Point(502, 22);
            this.picEditAnimation.Name = "picEditAnimation";
            this.picEditAnimation.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.picEditAnimation.Properties.Appearance.Options.UseBorderColor = true;
            this.picEditAnimation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditAnimation.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEditAnimation.Size = new System.Drawing.Size(119, 65);
            this.picEditAnimation.TabIndex = 28;
            // 
            // labelTextInfo
            // 
            this.labelTextInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTextInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.labelTextInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTextInfo.Location = new System.Drawing.Point(5, 23);
            this.labelTextInfo.Name = "labelTextInfo";
            this.labelTextInfo.Size = new System.Drawing.Size(457, 13);
            this.labelTextInfo.TabIndex = 1;
            this.labelTextInfo.Text = " ";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(619, 89);
            this.panel1.TabIndex = 41;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 446);
            this.panel2.TabIndex = 4;
            // 
            // emptyBarControl1
            // 
            this.emptyBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.emptyBarControl1.Location = new System.Drawing.Point(2, 87);
            this.emptyBarControl1.Name = "emptyBarControl1";
            this.emptyBarControl1.Size = new System.Drawing.Size(619, 24);
            this.emptyBarControl1.TabIndex = 38;
            // 
            // clusterGroup
            // 
            this.clusterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.clusterGroup.BackColor = System.Drawing.Color.White;
            this.clusterGroup.Location = new System.Drawing.Point(4, 4);
            this.clusterGroup.Name = "clusterGroup";
            this.clusterGroup.Size = new System.Drawing.Size(616, 323);
            this.clusterGroup.TabIndex = 3;
            this.clusterGroup.UserSetColumns = ((byte)(36));
            this.clusterGroup.UserSetRows = ((byte)(19));
            // 
            // ClusterControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupInfoControl);
            this.Controls.Add(this.clusterGroup);
            this.Controls.Add(this.panel2);
            this.Name = "ClusterControl";
            this.Size = new System.Drawing.Size(623, 446);
            ((System.ComponentModel.ISupportInitialize)(this.groupInfoControl)).EndInit();
            this.groupInfoControl.ResumeLayout(false);
            this.groupInfoControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditAnimation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelTextInfo;
        private DevExpress.XtraEditors.GroupControl groupInfoControl;
        private DevExpress.XtraEditors.PictureEdit picEditAnimation;
        private EmptyBarControl emptyBarControl1;
        private JalneRia.GUI.Clusters.ClusterGroup clusterGroup;
        private DevExpress.XtraEditors.LabelControl lblSection;
        private System.Windows.Forms.PictureBox picSection;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
