// Stand-in for DevExpress XtraEditors editors (buttons, check, combo, picture, text, time, track bar, radio group), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // This shows the standard Windows message box; DevExpress shows its own skinned
            // dialog.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>A Button showing its image before its text.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = AppearanceObject.For(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A CheckBox: Properties.Caption is its Text, EditValue its Checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }

    /// <summary>A ComboBox whose Properties.Items are its items; EditValue selects the matching item.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set
            {
                var index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
                else
                {
                    Text = value?.ToString() ?? "";
                }
            }
        }
    }

    /// <summary>A PictureBox whose EditValue is its image and whose Properties.SizeMode chooses how it is fitted.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
            Properties.SizeModeChanged += (s, e) => FitImage();
            FitImage();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            set
            {
                if (Image == value)
                {
                    return;
                }
                Image = value as Image;
                FitImage();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitImage();
        }

        /// <summary>Squeeze shrinks a larger image into the box and centers a smaller one.</summary>
        void FitImage()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                    SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                case PictureSizeMode.Zoom:
                    SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                case PictureSizeMode.Squeeze:
                    var large = Image != null && (Image.Width > ClientSize.Width || Image.Height > ClientSize.Height);
                    SizeMode = large ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
                    break;
                default:
                    SizeMode = PictureBoxSizeMode.CenterImage;
                    break;
            }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    /// <summary>A time picker (up-down buttons) showing the time in the format of Properties.Mask.</summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm:ss";
            ShowUpDown = true;
            Properties = new RepositoryItemTimeEdit(this);
        }

        public RepositoryItemTimeEdit Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDateTime(value); }
        }
    }

    /// <summary>A TrackBar; Properties.Minimum/Maximum are its range and EditValue its value.</summary>
    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            Properties = new RepositoryItemTrackBar(this);
        }

        public RepositoryItemTrackBar Properties { get; }
        public bool ShowToolTips { get; set; }

        /// <summary>A value outside the range widens it, as the range is often set after the value.</summary>
        public object EditValue
        {
            get { return Value; }
            set
            {
                var v = Convert.ToInt32(value);
                Maximum = Math.Max(Maximum, v);
                Minimum = Math.Min(Minimum, v);
                Value = v;
            }
        }
    }

    /// <summary>A panel of radio buttons, one per item of Properties.Items; EditValue is the value of the checked one.</summary>
    public class RadioGroup : Panel
    {
        object editValue;

        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => Rebuild();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public int SelectedIndex
        {
            get
            {
                var buttons = Controls.OfType<RadioButton>().ToList();
                return buttons.FindIndex(b => b.Checked);
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (RadioButton button in Controls)
                {
                    button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var count = Controls.Count;
            for (var i = 0; i < count; i++)
            {
                Controls[i].SetBounds(4, i * ClientSize.Height / count, ClientSize.Width - 8, ClientSize.Height / count);
            }
        }

        void Rebuild()
        {
            Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Tag = item, Checked = Equals(item.Value, editValue) };
                button.CheckedChanged += (s, e) =>
                {
                    if (button.Checked)
                    {
                        editValue = item.Value;
                    }
                };
                item.Changed += (s, e) => button.Text = item.Description;
                Controls.Add(button);
            }
            PerformLayout();
        }
    }
}
