// Stand-in for DevExpress XtraEditors.Repository (the Properties holders of the editors), forwarding to the SWF controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; inside an editor (its Properties) it forwards them to the editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly Control owner;
        string caption;

        public RepositoryItemCheckEdit()
        {
        }

        internal RepositoryItemCheckEdit(Control owner)
        {
            this.owner = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(owner);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;

        public string Caption
        {
            get { return owner != null ? owner.Text : caption; }
            set
            {
                caption = value;
                if (owner != null)
                {
                    owner.Text = value;
                }
            }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public RepositoryItemPictureEdit()
        {
        }

        internal RepositoryItemPictureEdit(Control owner)
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(owner);
        }

        internal event EventHandler SizeModeChanged;

        public bool AllowFocused { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public int CustomHeight { get; set; }
        /// <summary>
        /// ShowMenu is only stored and no context menu is attached here; DevExpress shows an edit
        /// menu on right click when it is true.
        /// </summary>
        public bool ShowMenu { get; set; } = true;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                SizeModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The progress bar shown by a bar edit item; its value runs from 0 to 100.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBox owner;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public ComboBox.ObjectCollection Items => owner.Items;
        public int DropDownItemHeight { get { return owner.ItemHeight; } set { owner.ItemHeight = value; } }
        public int DropDownRows { get { return owner.MaxDropDownItems; } set { owner.MaxDropDownItems = value; } }

        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ItemList<RadioGroupItem> Items { get; } = new ItemList<RadioGroupItem>();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly TextBox owner;

        internal RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The mask is only stored for a text editor here and nothing enforces it on input;
        /// DevExpress restricts typing to the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ReadOnly { get { return owner.ReadOnly; } set { owner.ReadOnly = value; } }
    }

    /// <summary>Time editor settings: the mask or display format string becomes the picker's custom format.</summary>
    public class RepositoryItemTimeEdit : RepositoryItem
    {
        internal RepositoryItemTimeEdit(DateTimePicker owner)
        {
            Mask.Changed += (s, e) => owner.CustomFormat = Mask.EditMask;
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// Only Mask.EditMask reaches the picker's CustomFormat, and DisplayFormat is kept but
        /// never applied; DevExpress uses DisplayFormat to format the shown time when the editor is
        /// not focused.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        readonly TrackBar owner;

        internal RepositoryItemTrackBar(TrackBar owner)
        {
            this.owner = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(owner);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
    }
}
