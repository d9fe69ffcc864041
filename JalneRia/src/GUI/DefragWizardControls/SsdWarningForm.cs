/*
 * Shows a topmost dialog that lists drives, each pre-checked and labeled with an SSD note, and on
 * OK marks the checked SSD drives so they are not defragmented. The caller must set Drives before
 * the form loads, because the Load handler builds the list from it. Unchecking any entry brings up
 * a yes/no warning: "No" re-checks every entry and keeps the dialog open, while "Yes" marks the
 * checked SSDs, queues a background report for each unchecked drive and closes. Localized strings
 * are read once in the constructor into fields used later for item text and the warning box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DefragSuggestion;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using JalneRia.Commons;
using JalneRia.Defragmentation.Types;
using JalneRia.Helper;
using JalneRia.Properties;
using System.Threading;

namespace JalneRia.GUI.DefragWizardControls
{
    public class SsdWarningForm : Form
    {
        IList<DriveObject> _drives;
        /// <summary>
        /// Only the setter is public. Assign a non-null list before Load, since UpdateDrivesGui
        /// enumerates it with foreach.
        /// </summary>
        public IList<DriveObject> Drives
        {
            private get { return _drives; }
            set { _drives = value; }
        }


        string _strDrive;
        string _strSsdNoDefrag;
        string _strWarningHeadline;
        string _strWarningText;

        IContainer components;
        SimpleButton btnOk;
        LabelControl lblHeadline;
        LabelControl lblWarningText;
        LabelControl lblCheckResults;
        LabelControl lblSsdHint;
        CheckedListBoxControl checkedListBoxControl;
        PictureBox pictureBox1;

        public SsdWarningForm()
        {
            InitializeComponent();

            //Localize
            Localize();
        }

        /// <summary>
        /// All lookups share one try with an empty catch. An exception stops the remaining lookups,
        /// so later labels keep their designer text and later string fields stay null.
        /// </summary>
        void Localize()
        {
            try
            {
                Text = lblHeadline.Text = MainForm.Instance.language.GetEntry("ssdFound");
                lblWarningText.Text = MainForm.Instance.language.GetEntry("ssdWarningText");
                _strDrive = MainForm.Instance.language.GetEntry("strdrive");
                _strSsdNoDefrag = MainForm.Instance.language.GetEntry("strssdnodefrag");
                _strWarningHeadline = MainForm.Instance.language.GetEntry("ssdWarningHeadline");
                _strWarningText = MainForm.Instance.language.GetEntry("driveIsNoSsdText");
                lblCheckResults.Text = MainForm.Instance.language.GetEntry("lblCheckResults");
                lblSsdHint.Text = MainForm.Instance.language.GetEntry("lblSsdHint");
                btnOk.Text = MainForm.Instance.language.GetEntry("JalneRia.AvDesc.OK");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clearing first means a repeat call rebuilds the list instead of appending duplicates.
        /// The result is one item per drive.
        /// </summary>
        void UpdateDrivesGui()
        {
            ClearList();

            foreach (DriveObject d in Drives)
            {
                AddItemToCheckbox(_strDrive, d.DriveLetter, _strSsdNoDefrag, d);
            }
        }

        void ClearList()
        {
            var clearApplicationsList = new ThreadStart(() => { checkedListBoxControl.Items.Clear(); });
            // Invoke runs the delegate synchronously on the UI thread. It needs the window handle,
            // which exists once Load fires.
            Invoke(clearApplicationsList);
        }

        void AddItemToCheckbox(string drive, string driveLetter, string isAssdAndShouldNotBeDeframented, DriveObject driveObject)
        {
            // With drive "Drive", letter "C:" and note N, the text becomes "Drive C: N".
            var desciption = string.Concat(drive, " ", driveLetter, " ", isAssdAndShouldNotBeDeframented);
            // The DriveObject itself is stored as the item value, so BtnOkClick can read it back.
            // Every item starts checked.
            var addApplication = new ThreadStart(() => { checkedListBoxControl.Items.Add(driveObject, desciption, CheckState.Checked, true); });
            Invoke(addApplication);
        }

        void BtnOkClick(object sender, EventArgs e)
        {
            // The checked items are snapshotted into a list. Any entry of Items missing from that
            // snapshot counts as unchecked.
            var allItemsList = GetItems(checkedListBoxControl.CheckedItems);
            var unCheckedItems = new List<object>();
            bool hasUnCheckedItems = false;

            foreach (var item in checkedListBoxControl.Items)
            {
                if (!allItemsList.Contains(item))
                {
                    hasUnCheckedItems = true;
                    unCheckedItems.Add(item);
                }
            }
            if (hasUnCheckedItems)
            {
                // Only Yes proceeds. Any other answer re-checks all items and returns with the
                // dialog still open, so nothing is marked or reported.
                var result = MessageBox.Show(_strWarningText, _strWarningHeadline, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result != DialogResult.Yes)
                {
                    for (var i = 0; i < checkedListBoxControl.Items.Count; i++)
                    {
                        checkedListBoxControl.Items[i].CheckState = CheckState.Checked; //reset check state
                    }
                    return;
                }
            }

            // Only drives whose IsSsd is true get PreventDefragmentation set; other drives are
            // left unchanged. An item that is not a ListBoxItem ends the handler before
            // SendInformation and Close.
            foreach (var item in checkedListBoxControl.CheckedItems)
            {
                var itm = item as ListBoxItem;
                if (itm == null)
                {
                    return;
                }

                var driveObj = itm.Value as DriveObject;
                if (driveObj != null)
                {
                    if (driveObj.IsSsd && driveObj.PreventDefragmentation == false)
                    {
                        driveObj.PreventDefragmentation = true;
                    }
                }
            }

            // Reporting happens only after the user confirmed the unchecking.
            if (hasUnCheckedItems)
            {
                SendInformation(unCheckedItems);
            }
            Close();
        }

        /// <summary>
        /// The checked collection is copied into a List so BtnOkClick can call Contains on it.
        /// </summary>
        static List<Object> GetItems(BaseCheckedListBoxControl.CheckedItemCollection checkedItems)
        {
            var retVal = new List<object>();
            foreach (var v in checkedItems)
            {
                retVal.Add(v);
            }
            return retVal;
        }

        static void SendInformation(List<object> unCheckedItems)
        {
            // The work runs on a thread-pool thread so the dialog can close without waiting. Each
            // unchecked drive is sent with false plus the program name, version, language name and
            // suggestion kind. Exceptions are logged, and a non-ListBoxItem ends the loop early.
            ThreadPool.QueueUserWorkItem(e =>
            {
                try
                {
                    foreach (var item in unCheckedItems)
                    {
                        var itm = item as ListBoxItem;
                        if (itm == null)
                        {
                            return;
                        }

                        var driveObj = itm.Value as DriveObject;
                        if (driveObj != null)
                        {
                            ExtendedSSDRecognizer.ExtendedRecognizer.SendErrorReport(driveObj.DriveLetter,
                                                                                     false,
                                                                                     JetVersion.ProgramName,
                                                                                     JetVersion.MajorVersion,
                                                                                     MainForm.Instance.language.LanguageName,
                                                                                     Suggestion.TypeKind.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("Exception sending SSD data: " + ex + " : " + ex.StackTrace);
                }
            });
        }

        /// <summary>
        /// The handle exists by Load, which the Invoke calls in ClearList and AddItemToCheckbox
        /// require.
        /// </summary>
        private void SsdWarningForm_Load(object sender, EventArgs e)
        {
            UpdateDrivesGui();
        }

        /// <summary>
        /// Disposes designer-created components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SsdWarningForm));
            btnOk = new SimpleButton();
            lblHeadline = new LabelControl();
            lblWarningText = new LabelControl();
            lblCheckResults = new LabelControl();
            lblSsdHint = new LabelControl();
            checkedListBoxControl = new CheckedListBoxControl();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)checkedListBoxControl).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Location = new Point(602, 364);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(118, 41);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.Click += BtnOkClick;
            // 
            // lblHeadline
            // 
            lblHeadline.Appearance.Font = new Font("Tahoma", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHeadline.Location = new Point(147, 19);
            lblHeadline.Name = "lblHeadline";
            lblHeadline.Size = new Size(337, 33);
            lblHeadline.TabIndex = 1;
            lblHeadline.Text = "SSD-Festplatte gefunden";
            // 
            // lblWarningText
            // 
            lblWarningText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblWarningText.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblWarningText.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblWarningText.Location = new Point(26, 79);
            lblWarningText.Name = "lblWarningText";
            lblWarningText.Size = new Size(694, 32);
            lblWarningText.TabIndex = 2;
            lblWarningText.Text = "JalneRia hat festgestellt, dass es sich bei den folgenden Laufwerken um SSD-Festplatten handelt, die nicht defragmentiert werden sollten:";
            // 
            // lblCheckResults
            // 
            lblCheckResults.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblCheckResults.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCheckResults.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblCheckResults.Location = new Point(26, 243);
            lblCheckResults.Name = "lblCheckResults";
            lblCheckResults.Size = new Size(694, 32);
            lblCheckResults.TabIndex = 3;
            lblCheckResults.Text = "Bitte überprüfen Sie die oben angezeigten Ergebnisse.\r\n\r\n";
            // 
            // lblSsdHint
            // 
            lblSsdHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblSsdHint.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSsdHint.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblSsdHint.Location = new Point(26, 281);
            lblSsdHint.Name = "lblSsdHint";
            lblSsdHint.Size = new Size(694, 64);
            lblSsdHint.TabIndex = 4;
            lblSsdHint.Text = resources.GetString("lblSsdHint.Text");
            // 
            // checkedListBoxControl
            // 
            checkedListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkedListBoxControl.Location = new Point(26, 127);
            checkedListBoxControl.Name = "checkedListBoxControl";
            checkedListBoxControl.Size = new Size(694, 95);
            checkedListBoxControl.TabIndex = 5;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.jdsmallpicture;
            pictureBox1.Location = new Point(26, 10);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(115, 63);
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            // 
            // SsdWarningForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(732, 417);
            Controls.Add(pictureBox1);
            Controls.Add(checkedListBoxControl);
            Controls.Add(lblSsdHint);
            Controls.Add(lblCheckResults);
            Controls.Add(lblWarningText);
            Controls.Add(lblHeadline);
            Controls.Add(btnOk);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "SsdWarningForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SsdWarningForm";
            TopMost = true;
            Load += SsdWarningForm_Load;
            ((ISupportInitialize)checkedListBoxControl).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
