// Stand-in for DevExpress Utils (appearance objects, format info, shared enums), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// In this stub Default is the zero value, so an unset field reads Default, unlike DevExpress,
    /// where the order is True, False, Default and Default is not zero.
    /// </summary>
    public enum DefaultBoolean { Default, True, False }
    /// <summary>
    /// This stub declares only the members in use. DevExpress also has HorzAlignment.Near,
    /// VertAlignment Center and Bottom, WordWrap.NoWrap, FormatType.Numeric, and Locations Right
    /// and Bottom.
    /// </summary>
    public enum HorzAlignment { Default, Center, Far }
    public enum VertAlignment { Default, Top }
    public enum WordWrap { Default, Wrap }
    public enum FormatType { None, DateTime, Custom }
    public enum Locations { Default, Left, Top }

    /// <summary>A list that tells its owner when its content changes.</summary>
    public class ItemList<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useBackColor, useBorderColor, useFont, useForeColor, useImage, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseImage { get { return useImage; } set { useImage = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.Options.UseTextOptions = true; } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.Options.UseTextOptions = true; } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.Options.UseTextOptions = true; } }

        /// <summary>The SWF alignment these options stand for.</summary>
        internal ContentAlignment Alignment
        {
            get
            {
                var top = vAlignment == VertAlignment.Top;
                switch (hAlignment)
                {
                    case HorzAlignment.Far: return top ? ContentAlignment.TopRight : ContentAlignment.MiddleRight;
                    case HorzAlignment.Center: return top ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                    default: return top ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
                }
            }
        }
    }

    /// <summary>Colors, font and text options; setting a value also switches on its Use flag.</summary>
    public class AppearanceObject
    {
        Color backColor, borderColor, foreColor;
        Font font;
        Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = true; } }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Puts every value whose Use flag is on onto the control.</summary>
        internal void ApplyTo(Control control)
        {
            if (Options.UseFont && font != null)
            {
                control.Font = font;
            }
            if (Options.UseForeColor)
            {
                control.ForeColor = foreColor;
            }
            if (Options.UseBackColor)
            {
                try
                {
                    control.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // The control cannot show a transparent background; it keeps its own.
                }
            }
        }

        /// <summary>An appearance that re-applies itself to the control on every change.</summary>
        internal static AppearanceObject For(Control control, Action extra = null)
        {
            var appearance = new AppearanceObject();
            appearance.Changed += (s, e) =>
            {
                appearance.ApplyTo(control);
                extra?.Invoke();
            };
            return appearance;
        }
    }

    /// <summary>How a value is turned into text: FormatString ("{0:F}" or "F") with an optional provider.</summary>
    public class FormatInfo
    {
        public IFormatProvider Format { get; set; }
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string GetDisplayText(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (FormatType == FormatType.None || (string.IsNullOrEmpty(FormatString) && Format == null))
            {
                return value.ToString();
            }
            var pattern = string.IsNullOrEmpty(FormatString) ? "{0}" : FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}";
            try
            {
                return string.Format(Format, pattern, value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
