// Stand-in for DevExpress XtraEditors.Controls (editor items, buttons and style enums), built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor }

    /// <summary>A button of a button edit; the SWF editors draw their own drop-down button.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class ListBoxItem
    {
        public ListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value?.ToString() ?? "";
        }
    }

    /// <summary>An item of a CheckedListBoxControl: value, shown description and check state.</summary>
    public class CheckedListBoxItem : ListBoxItem
    {
        CheckState checkState;

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : base(value)
        {
            Description = description;
            this.checkState = checkState;
            Enabled = enabled;
        }

        internal event EventHandler CheckStateChanged;

        public string Description { get; set; }
        public bool Enabled { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Takes the state the list box already shows, without telling it again.</summary>
        internal CheckState CheckStateSilently
        {
            set { checkState = value; }
        }

        public override string ToString()
        {
            return Description ?? base.ToString();
        }
    }

    public class RadioGroupItem
    {
        string description;

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            this.description = description;
        }

        internal event EventHandler Changed;

        public object Value { get; set; }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
