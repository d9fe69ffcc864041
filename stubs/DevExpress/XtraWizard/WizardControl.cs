// Stand-in for DevExpress XtraWizard (WizardControl and its pages), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        /// <summary>Set by a handler to keep the wizard on the page.</summary>
        public bool Handled { get; set; }
        public BaseWizardPage Page { get; }
    }

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public BaseWizardPage Page { get; }
        public BaseWizardPage PrevPage { get; }
    }

    /// <summary>A page of a WizardControl: a panel holding the page's controls, with a title (Text) and a description.</summary>
    public class BaseWizardPage : Panel
    {
        bool allowBack = true, allowNext = true;
        string proceedText = "";

        /// <summary>The page shows the wizard's background: white beside the image, plain below the header.</summary>
        public BaseWizardPage()
        {
            BackColor = Color.Transparent;
        }

        public bool AllowBack { get { return allowBack; } set { allowBack = value; Changed(); } }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; Changed(); } }
        public string ProceedText { get { return proceedText; } set { proceedText = value ?? ""; Changed(); } }

        /// <summary>Welcome and completion pages show the wizard image beside them.</summary>
        internal virtual bool Exterior => false;
        internal virtual string Description => "";

        protected void Changed()
        {
            (Parent as WizardControl)?.UpdateView();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed();
        }
    }

    public class WizardPage : BaseWizardPage
    {
        string descriptionText = "";

        public string DescriptionText { get { return descriptionText; } set { descriptionText = value ?? ""; Changed(); } }
        internal override string Description => descriptionText;
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        string introductionText = "";

        public string IntroductionText { get { return introductionText; } set { introductionText = value ?? ""; Changed(); } }
        internal override bool Exterior => true;
        internal override string Description => introductionText;
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        string finishText = "";

        public string FinishText { get { return finishText; } set { finishText = value ?? ""; Changed(); } }
        internal override bool Exterior => true;
        internal override string Description => finishText;
    }

    /// <summary>
    /// Shows the selected page of Pages under a header with its title and description, and
    /// Back / Next (Finish on the last page) / Cancel buttons that move through the pages in
    /// list order as the page's AllowBack and AllowNext permit; Finish is always allowed.
    /// Finish and Cancel close the form unless a FinishClick / CancelClick handler cancels.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        const int ButtonBar = 48, Header = 64, Gap = 12, Stripe = 200, ExteriorHeader = 90;
        readonly Button back = new Button(), next = new Button(), cancel = new Button();
        BaseWizardPage selected;
        string cancelText = "Cancel", finishText = "&Finish", nextText = "&Next >", previousText = "< &Back";
        Image image;

        public WizardControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = SystemColors.Control;
            foreach (var button in new[] { back, next, cancel })
            {
                button.Size = new Size(88, 26);
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                Controls.Add(button);
            }
            back.Click += (s, e) => Go(-1);
            next.Click += (s, e) => Next();
            cancel.Click += (s, e) => CloseForm(CancelClick);
            Pages.Changed += (s, e) =>
            {
                foreach (var page in Pages)
                {
                    if (page.Parent != this)
                    {
                        Controls.Add(page);
                    }
                }
                if (selected == null || !Pages.Contains(selected))
                {
                    selected = Pages.Count > 0 ? Pages[0] : null;
                }
                UpdateView();
            };
        }

        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public ItemList<BaseWizardPage> Pages { get; } = new ItemList<BaseWizardPage>();
        public ImageLayout ImageLayout { get; set; }
        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public string CancelText { get { return cancelText; } set { cancelText = value; UpdateView(); } }
        public string FinishText { get { return finishText; } set { finishText = value; UpdateView(); } }
        public string NextText { get { return nextText; } set { nextText = value; UpdateView(); } }
        public string PreviousText { get { return previousText; } set { previousText = value; UpdateView(); } }

        public BaseWizardPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected)
                {
                    return;
                }
                var previous = selected;
                selected = value;
                UpdateView();
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, value));
            }
        }

        bool IsLast => selected != null && Pages.IndexOf(selected) == Pages.Count - 1;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateView();
        }

        /// <summary>Shows only the selected page, places it and sets the buttons' captions and states.</summary>
        internal void UpdateView()
        {
            foreach (var page in Pages)
            {
                page.Bounds = PageBounds(page);
                page.Visible = page == selected;
            }
            var index = selected == null ? -1 : Pages.IndexOf(selected);
            back.Text = previousText;
            next.Text = IsLast ? finishText : nextText;
            cancel.Text = cancelText;
            back.Enabled = index > 0 && selected.AllowBack;
            next.Enabled = selected != null && (IsLast || selected.AllowNext);
            PlaceButtons();
            Invalidate();
        }

        Rectangle PageBounds(BaseWizardPage page)
        {
            if (page.Exterior)
            {
                return new Rectangle(Stripe + Gap, ExteriorHeader, Math.Max(0, Width - Stripe - 2 * Gap), Math.Max(0, Height - ExteriorHeader - ButtonBar));
            }
            return new Rectangle(Gap, Header + Gap / 2, Math.Max(0, Width - 2 * Gap), Math.Max(0, Height - Header - Gap / 2 - ButtonBar));
        }

        void PlaceButtons()
        {
            var y = Height - ButtonBar + (ButtonBar - cancel.Height) / 2;
            cancel.Location = new Point(Width - Gap - cancel.Width, y);
            next.Location = new Point(cancel.Left - Gap - next.Width, y);
            back.Location = new Point(next.Left - 4 - back.Width, y);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (selected != null && selected.Bounds != PageBounds(selected))
            {
                UpdateView();
            }
            PlaceButtons();
        }

        void Go(int step)
        {
            var index = Pages.IndexOf(selected) + step;
            if (index >= 0 && index < Pages.Count)
            {
                SelectedPage = Pages[index];
            }
        }

        void Next()
        {
            if (IsLast)
            {
                CloseForm(FinishClick);
                return;
            }
            var args = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, args);
            if (!args.Handled)
            {
                Go(1);
            }
        }

        /// <summary>Raises Finish/Cancel and closes the form unless a handler cancelled or closed it already.</summary>
        void CloseForm(CancelEventHandler handler)
        {
            var args = new CancelEventArgs();
            handler?.Invoke(this, args);
            var form = FindForm();
            if (!args.Cancel && form != null && !form.IsDisposed && form.Visible)
            {
                form.Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.DrawLine(SystemPens.ControlDark, 0, Height - ButtonBar, Width, Height - ButtonBar);
            if (selected == null)
            {
                return;
            }
            Rectangle text;
            if (selected.Exterior)
            {
                g.FillRectangle(Brushes.White, 0, 0, Width, Height - ButtonBar);
                if (image != null)
                {
                    g.SetClip(new Rectangle(0, 0, Stripe, Height - ButtonBar));
                    // Zoom is drawn like Stretch here, filling the stripe without keeping the
                    // image's proportions. Every other layout draws the image once at its own size
                    // from the top left corner, clipped to the stripe. This differs from these
                    // ImageLayout values in Windows Forms, where Zoom keeps the aspect ratio,
                    // Center centres the image and Tile repeats it.
                    if (ImageLayout == ImageLayout.Stretch || ImageLayout == ImageLayout.Zoom)
                    {
                        g.DrawImage(image, 0, 0, Stripe, Height - ButtonBar);
                    }
                    else
                    {
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    g.ResetClip();
                }
                text = new Rectangle(Stripe + Gap, Gap, Width - Stripe - 2 * Gap, ExteriorHeader - Gap);
            }
            else
            {
                g.FillRectangle(Brushes.White, 0, 0, Width, Header);
                g.DrawLine(SystemPens.ControlDark, 0, Header, Width, Header);
                text = new Rectangle(Gap, 8, Width - 2 * Gap, Header - 8);
            }
            using (var title = new Font(Font.FontFamily, selected.Exterior ? 13 : 10, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, selected.Text, title, text, Color.Black, TextFormatFlags.EndEllipsis);
                var offset = title.Height + 4;
                var lines = (selected.Description + (selected.ProceedText.Length > 0 ? Environment.NewLine + selected.ProceedText : "")).Trim();
                var indent = selected.Exterior ? 0 : Gap;
                TextRenderer.DrawText(g, lines, Font, new Rectangle(text.X + indent, text.Y + offset, text.Width - indent, text.Height - offset), Color.Black,
                    TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
