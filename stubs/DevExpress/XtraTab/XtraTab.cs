// Stand-in for DevExpress XtraTab (XtraTabControl, XtraTabPage), built on System.Windows.Forms.TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// BorderStyle, BorderStylePage, HeaderAutoFill, HeaderButtons and HeaderButtonsShowMode are
    /// only stored in this stub and change nothing on screen, unlike DevExpress, where they set the
    /// control's borders, how the tab headers fill the header width, and which header buttons
    /// appear.
    /// </summary>
    public enum TabButtonShowMode { Default, Never, WhenNeeded }
    public enum TabButtons { Default, None }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; internal set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = false;
            Appearance.PageClient = AppearanceObject.For(this);
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    /// <summary>
    /// A TabControl of XtraTabPages. ShowTabHeader False hides the tab headers: the pages then
    /// fill the control and are switched by code.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected;
        Size shownItemSize;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            Appearance = AppearanceObject.For(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new AppearanceObject Appearance { get; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                var hide = value == DefaultBoolean.False;
                if (hide && showTabHeader != DefaultBoolean.False)
                {
                    shownItemSize = ItemSize;
                }
                showTabHeader = value;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : shownItemSize;
                base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                PerformLayout();
                foreach (TabPage page in TabPages)
                {
                    page.Bounds = DisplayRectangle;
                }
            }
        }

        /// <summary>Without headers the pages take the whole control.</summary>
        public override Rectangle DisplayRectangle => showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var previous = selected;
            selected = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, selected));
        }
    }
}
