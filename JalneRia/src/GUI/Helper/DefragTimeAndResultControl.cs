/*
 * Draws two labelled five-segment bars, one for time needed and one for result quality, and lights
 * only the segment that matches each bar's state. The public properties pass straight through to
 * the nested BarDiagram. Its State setter repaints, so callers only assign a state. Label texts
 * come from InitializeComponent and are replaced by language entries when a main form with a
 * language exists.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// Two traffic-light bars for a defragmentation strategy: how much time it needs and how good
    /// its result is. Each bar has one segment per BarDiagramState, from green (GOOD) to red
    /// (BAD); only the segment of the current state is lit.
    /// </summary>
    public class DefragTimeAndResultControl : XtraUserControl
    {
        private LabelControl lblTimeNeeded;
        private LabelControl lblResultQuality;
        private BarDiagram barTimeNeeded;
        private BarDiagram barResultQuality;

        public DefragTimeAndResultControl()
        {
            // InitializeComponent must run first, because Localize writes into the labels it
            // creates.
            InitializeComponent();
            Localize();
        }

        /// <summary>
        /// State of the "time needed" bar; GOOD means little time.
        /// </summary>
        public BarDiagramState BarTimeNeededState
        {
            get { return barTimeNeeded.State; }
            set { barTimeNeeded.State = value; }
        }

        /// <summary>
        /// State of the "result quality" bar; GOOD means a very good result.
        /// </summary>
        public BarDiagramState BarResultQualityState
        {
            get { return barResultQuality.State; }
            set { barResultQuality.State = value; }
        }

        private void Localize()
        {
            // Without a main form instance or its language, the texts set in InitializeComponent
            // stay.
            if (MainForm.Instance == null || MainForm.Instance.language == null)
            {
                return;
            }
            lblTimeNeeded.Text = MainForm.Instance.language.GetEntry("JalneRia.DefragTimeAndResultControl.TimeNeeded");
            lblResultQuality.Text = MainForm.Instance.language.GetEntry("JalneRia.DefragTimeAndResultControl.ResultQuality");
        }

        private void InitializeComponent()
        {
            this.lblTimeNeeded = new DevExpress.XtraEditors.LabelControl();
            this.barTimeNeeded = new JalneRia.GUI.Helper.DefragTimeAndResultControl.BarDiagram();
            this.lblResultQuality = new DevExpress.XtraEditors.LabelControl();
            this.barResultQuality = new JalneRia.GUI.Helper.DefragTimeAndResultControl.BarDiagram();
            this.SuspendLayout();
            // 
            // lblTimeNeeded
            // 
            this.lblTimeNeeded.Location = new System.Drawing.Point(8, 8);
            this.lblTimeNeeded.Name = "lblTimeNeeded";
            this.lblTimeNeeded.TabIndex = 0;
            this.lblTimeNeeded.Text = "Time needed";
            // 
            // barTimeNeeded
            // 
            this.barTimeNeeded.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barTimeNeeded.Location = new System.Drawing.Point(8, 28);
            this.barTimeNeeded.Name = "barTimeNeeded";
            this.barTimeNeeded.Size = new System.Drawing.Size(234, 22);
            this.barTimeNeeded.State = JalneRia.GUI.Helper.BarDiagramState.MEDIUM;
            this.barTimeNeeded.TabIndex = 1;
            // 
            // lblResultQuality
            // 
            this.lblResultQuality.Location = new System.Drawing.Point(8, 64);
            this.lblResultQuality.Name = "lblResultQuality";
            this.lblResultQuality.TabIndex = 2;
            this.lblResultQuality.Text = "Result quality";
            // 
            // barResultQuality
            // 
            this.barResultQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barResultQuality.Location = new System.Drawing.Point(8, 84);
            this.barResultQuality.Name = "barResultQuality";
            this.barResultQuality.Size = new System.Drawing.Size(234, 22);
            this.barResultQuality.State = JalneRia.GUI.Helper.BarDiagramState.MEDIUM;
            this.barResultQuality.TabIndex = 3;
            // 
            // DefragTimeAndResultControl
            // 
            this.Controls.Add(this.lblTimeNeeded);
            this.Controls.Add(this.barTimeNeeded);
            this.Controls.Add(this.lblResultQuality);
            this.Controls.Add(this.barResultQuality);
            this.Name = "DefragTimeAndResultControl";
            this.Size = new System.Drawing.Size(250, 120);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One bar of five segments, green to red, with the segment of State lit.
        /// </summary>
        private class BarDiagram : Control
        {
            /// <summary>
            /// Indexed by the state's integer value, so this order has to follow BarDiagramState; a
            /// state whose value lies outside 0 to 4 lights no segment.
            /// </summary>
            private static readonly Color[] SegmentColors =
            {
                Color.FromArgb(0, 160, 0),     // GOOD
                Color.FromArgb(140, 200, 0),   // ALMOST_GOOD
                Color.FromArgb(255, 160, 0),   // MEDIUM
                Color.FromArgb(240, 90, 0),    // ALMOST_BAD
                Color.FromArgb(210, 0, 0)      // BAD
            };

            private BarDiagramState state = BarDiagramState.MEDIUM;

            public BarDiagram()
            {
                // Double buffering with all painting done in WM_PAINT keeps the bar from
                // flickering, and ResizeRedraw repaints on every resize because the segment widths
                // depend on the width.
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.Selectable, false);
                BackColor = Color.White;
            }

            public BarDiagramState State
            {
                get { return state; }
                set
                {
                    state = value;
                    Invalidate();
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                const int gap = 3;
                int count = SegmentColors.Length;
                // Five segments share the width minus four gaps, rounded down: at the designer
                // width of 234, (234 - 12) / 5 = 44, so segments start at 0, 47, 94, 141 and 188.
                int width = (ClientSize.Width - (count - 1) * gap) / count;
                // Below 17 pixels of width or 2 of height nothing can be drawn, so the bar stays
                // blank.
                if (width <= 0 || ClientSize.Height <= 1)
                {
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    // Height minus one keeps the bottom outline inside the control, since
                    // DrawRectangle draws one pixel past the rectangle's height.
                    var segment = new Rectangle(i * (width + gap), 0, width, ClientSize.Height - 1);
                    Color color = i == (int)state ? SegmentColors[i] : Color.Gainsboro;
                    using (var brush = new SolidBrush(color))
                    {
                        e.Graphics.FillRectangle(brush, segment);
                    }
                    e.Graphics.DrawRectangle(Pens.DarkGray, segment);
                }
            }
        }
    }
}
