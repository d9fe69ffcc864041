// Stand-in for DevExpress XtraReports.UI (reports, bands, report controls, preview), built on System.Drawing and System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
    }

    /// <summary>A report control: bounds in hundredths of an inch within its band, drawn onto a page.</summary>
    public abstract class XRControl : Component
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }

        internal virtual void Draw(Graphics g, Rectangle bounds)
        {
        }
    }

    public class XRControlCollection : List<XRControl>
    {
    }

    public class XRLabel : XRControl
    {
        public Font Font { get; set; } = new Font("Times New Roman", 9.75f);
        public StylePriority StylePriority { get; } = new StylePriority();
        public string Text { get; set; } = "";

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            var inner = Rectangle.FromLTRB(bounds.Left + Padding.Left, bounds.Top + Padding.Top, bounds.Right - Padding.Right, bounds.Bottom - Padding.Bottom);
            // TextAlignment is not read, so the text always starts at the top left of the padded
            // box, whereas DevExpress places it according to TextAlignment.
            g.DrawString(Text, Font, Brushes.Black, inner);
        }
    }

    /// <summary>A horizontal line through the middle of its bounds.</summary>
    public class XRLine : XRControl
    {
        internal override void Draw(Graphics g, Rectangle bounds)
        {
            var y = bounds.Top + bounds.Height / 2;
            g.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            if (Image == null)
            {
                return;
            }
            if (Sizing == ImageSizeMode.StretchImage)
            {
                g.DrawImage(Image, bounds);
            }
            else
            {
                var state = g.Save();
                g.SetClip(bounds);
                g.DrawImage(Image, bounds.Location);
                g.Restore(state);
            }
        }
    }

    /// <summary>Shows a Windows Forms control as a picture of it.</summary>
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            if (WinControl == null || WinControl.Width <= 0 || WinControl.Height <= 0)
            {
                return;
            }
            using (var picture = new Bitmap(WinControl.Width, WinControl.Height))
            {
                WinControl.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                g.DrawImage(picture, bounds);
            }
        }
    }

    /// <summary>A chart drawn on the report page.</summary>
    public class XRChart : XRControl, ISupportInitialize
    {
        readonly ChartCore core = new ChartCore(() => { });

        public Color BackColor { get; set; } = Color.White;
        /// <summary>
        /// BorderColor and Borders are stored but no border is drawn, unlike DevExpress, which
        /// draws the sides named in Borders.
        /// </summary>
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public object DataSource { get { return core.DataSource; } set { core.DataSource = value; } }
        public Diagram Diagram { get { return core.Diagram; } set { core.Diagram = value; } }
        public Legend Legend => core.Legend;
        public SeriesCollection Series => core.Series;
        public Series[] SeriesSerializable { get { return core.Series.ToArray(); } set { core.SetSeries(value); } }
        public SeriesBase SeriesTemplate => core.Template;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            using (var back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            core.Draw(g, bounds, Control.DefaultFont);
        }
    }

    /// <summary>A horizontal strip of the page holding report controls.</summary>
    public abstract class Band : XRControl
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public int Height { get; set; }
        public bool KeepTogether { get; set; }
    }

    public class DetailBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class BandCollection : List<Band>
    {
    }

    /// <summary>
    /// A report on Letter pages with 1-inch margins: CreateDocument puts the page header at the top
    /// and the page footer at the bottom of every page and the detail bands in between, starting a
    /// new page for a band whose controls do not fit. ShowPreviewDialog shows the pages.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        const int PageWidth = 850;
        const int PageHeight = 1100;
        const int Margin = 100;

        public BandCollection Bands { get; } = new BandCollection();
        public PageList Pages { get; } = new PageList();
        public string Version { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CreateDocument()
        {
            Pages.Clear();
            var header = Bands.OfType<PageHeaderBand>().FirstOrDefault();
            var footer = Bands.OfType<PageFooterBand>().FirstOrDefault();
            var bodyTop = Margin + (header?.Height ?? 0);
            var bodyBottom = PageHeight - Margin - (footer?.Height ?? 0);
            var y = bodyTop;
            var page = NewPage(header, footer);
            foreach (var band in Bands.OfType<DetailBand>())
            {
                var used = band.Controls.Where(c => c.Visible).Select(c => c.Location.Y + c.Size.Height).DefaultIfEmpty(0).Max();
                // KeepTogether is not read. A band that does not fit moves whole to a new page,
                // and the first band of a page is placed even when its controls reach past the
                // footer, whereas DevExpress splits a band across pages unless KeepTogether is
                // set.
                if (y + used > bodyBottom && y > bodyTop)
                {
                    page = NewPage(header, footer);
                    y = bodyTop;
                }
                Place(page, band, y);
                y += band.Height;
            }
        }

        public void ShowPreviewDialog()
        {
            if (Pages.Count == 0)
            {
                CreateDocument();
            }
            // The preview is a scrolling column of page pictures with no toolbar, printing or
            // export, unlike the DevExpress preview.
            var pictures = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
            foreach (var page in Pages)
            {
                pictures.Controls.Add(new PictureBox { Image = Render(page), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(20) });
            }
            using (var preview = new Form { Text = "Print Preview", Size = new Size(900, Math.Min(1000, Screen.PrimaryScreen.WorkingArea.Height)), StartPosition = FormStartPosition.CenterScreen })
            {
                preview.Controls.Add(pictures);
                preview.ShowDialog();
                foreach (PictureBox picture in pictures.Controls)
                {
                    picture.Image.Dispose();
                }
            }
        }

        Page NewPage(Band header, Band footer)
        {
            var page = new Page();
            Pages.Add(page);
            Place(page, header, Margin);
            Place(page, footer, PageHeight - Margin - (footer?.Height ?? 0));
            return page;
        }

        static void Place(Page page, Band band, int y)
        {
            if (band == null)
            {
                return;
            }
            foreach (var control in band.Controls.Where(c => c.Visible))
            {
                var bounds = new Rectangle(new Point(Margin + control.Location.X, y + control.Location.Y), control.Size);
                page.Steps.Add(g => control.Draw(g, bounds));
            }
        }

        /// <summary>The page as a 100 dpi picture, so that a pixel is a hundredth of an inch.</summary>
        static Bitmap Render(Page page)
        {
            var picture = new Bitmap(PageWidth, PageHeight);
            picture.SetResolution(100, 100);
            using (var g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                page.Draw(g);
            }
            return picture;
        }
    }
}
