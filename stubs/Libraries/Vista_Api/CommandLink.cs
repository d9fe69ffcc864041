// Stand-in for the maker's Vista_Api command link: a button with a caption and a note below it.
using System.Drawing;
using System.Windows.Forms;

namespace Vista_Api
{
    public class CommandLink : Button
    {
        private string description;

        public CommandLink()
        {
            TextAlign = ContentAlignment.TopLeft;
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            var noteBounds = new Rectangle(Padding.Left + 6, Font.Height + 8, Width - Padding.Horizontal - 12, Height - Font.Height - 10);
            TextRenderer.DrawText(pevent.Graphics, description, Font, noteBounds, SystemColors.GrayText,
                TextFormatFlags.WordBreak | TextFormatFlags.Left);
        }
    }
}
