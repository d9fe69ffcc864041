/*
 * Builds a fixed-size row from a DefragTask: the designer layout sets up a zoomed 48-pixel picture
 * and a word-wrapping label, and the constructor fills them once from the task's type and text.
 * Nothing of the task is kept afterwards, so a changed task needs a new row.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.Defragmentation;

namespace JalneRia.GUI.DefragWizardControls
{
    /// <summary>
    /// One row of the wizard's summary: the picture of the task's kind and the task's text
    /// (DefragTask.getStringOfTask).
    /// </summary>
    public class DefragTaskControl : XtraUserControl
    {
        private PictureEdit picTask;
        private LabelControl lblTask;

        public DefragTaskControl(DefragTask task)
        {
            // InitializeComponent must run first, because it creates picTask and lblTask; setting
            // them before would fail on null fields.
            InitializeComponent();
            picTask.EditValue = GetTaskImage(task.TaskType);
            lblTask.Text = task.getStringOfTask();
        }

        private static Image GetTaskImage(DefragTaskType taskType)
        {
            switch (taskType)
            {
                case DefragTaskType.CleanTempFiles:
                    return global::JalneRia.Properties.Resources.temp_cleaner;
                case DefragTaskType.CheckDisk:
                    return global::JalneRia.Properties.Resources.Analyze;
                case DefragTaskType.DefragmentSystemFiles:
                    return global::JalneRia.Properties.Resources.system_tweaks;
                case DefragTaskType.ShutdownSystem:
                    return global::JalneRia.Properties.Resources.stop;
                case DefragTaskType.DefragmentRegistry:
                    return global::JalneRia.Properties.Resources.registry_cleaner;
                case DefragTaskType.DefragmentMemory:
                    return global::JalneRia.Properties.Resources.memory_defragmentation;
                // Any task type not listed above gets the drive picture, so this never returns
                // null.
                default:
                    return global::JalneRia.Properties.Resources.Defrag_Drive;
            }
        }

        private void InitializeComponent()
        {
            this.picTask = new DevExpress.XtraEditors.PictureEdit();
            this.lblTask = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // picTask
            // 
            this.picTask.Location = new System.Drawing.Point(6, 6);
            this.picTask.Name = "picTask";
            this.picTask.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picTask.Size = new System.Drawing.Size(48, 48);
            this.picTask.TabIndex = 0;
            // 
            // lblTask
            // 
            this.lblTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTask.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTask.Appearance.Options.UseFont = true;
            this.lblTask.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTask.Appearance.Options.UseTextOptions = true;
            this.lblTask.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTask.Location = new System.Drawing.Point(64, 20);
            this.lblTask.Name = "lblTask";
            this.lblTask.Size = new System.Drawing.Size(300, 15);
            this.lblTask.TabIndex = 1;
            // 
            // DefragTaskControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picTask);
            this.Controls.Add(this.lblTask);
            this.Name = "DefragTaskControl";
            this.Size = new System.Drawing.Size(370, 60);
            this.ResumeLayout(false);
        }
    }
}
