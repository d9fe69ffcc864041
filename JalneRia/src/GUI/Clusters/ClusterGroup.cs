/*
 * Shows a grid of small colored tiles, one bitmap per ClusterColor, and lets callers recolor tiles
 * by index either at once or through a buffered pass. On Load the grid is laid out from the
 * control size or user-set counts, filling a committed color array and a parallel array of tile
 * positions; OnPaint redraws everything from these. Buffered calls merge colors into a pending
 * array by relevance, and ApplyBufferedPaint later shows changed tiles as WORKING, waits a second
 * and then commits them. Drawing requested from other threads is marshalled onto the control's
 * thread, and one lock guards the pending array and layout.
 */
namespace JalneRia.GUI.Clusters
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using JalneRia.Properties;

    public class ClusterGroup : UserControl
    {
        /// <summary>
        /// Committed color of each tile in row-major order, so index = line * _rows + position in
        /// line; null until Load.
        /// </summary>
        private ClusterColor[] _clusterArray;
        private int _rows;
        /// <summary>
        /// Pending colors from buffered calls, index-aligned with _clusterArray; NO_COLOR marks a
        /// slot with nothing pending.
        /// </summary>
        private ClusterColor[] _paintArray;
        private Point[] _clusterLocationArray;
        /// <summary>
        /// Set during a buffered or green pass so a second ApplyBufferedPaint call returns at once
        /// instead of queuing on the lock.
        /// </summary>
        private bool _painting;
        private System.ComponentModel.IContainer components;

        public ClusterGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each tile takes its bitmap width plus a one-pixel gap, with one tile width plus a pixel
        /// held back. With 9-pixel tiles and the default 599 by 390 size: (599-9-1)/10 = 58 across,
        /// (390-9-1)/10 = 38 down, 2204 tiles. Rebuilding replaces all arrays, dropping committed
        /// and pending colors.
        /// </summary>
        private void FillWithClusters()
        {
            int clusterWidth;
            int totalRows;
            int totalColumns;

            lock (_paintArrayLock)
            {
                clusterWidth = Resources.Cluster.Width;
                totalRows = ((this.Size.Width - clusterWidth) - 1) / (clusterWidth + 1);
                totalColumns = ((this.Size.Height - clusterWidth) - 1) / (clusterWidth + 1);

                if (this.UserSetColumns > 0)
                {
                    totalRows = this.UserSetColumns;
                }
                if (this.UserSetRows > 0)
                {
                    totalColumns = this.UserSetRows;
                }

                this._clusterArray = new ClusterColor[totalRows * totalColumns];
                this._clusterLocationArray = new Point[totalRows * totalColumns];
                int currentIndex = 0;
                for (int i = 0; i < totalColumns; i++)
                {
                    for (int j = 0; j < totalRows; j++)
                    {
                        // Outer loop walks down and inner loop across, so indices run left to
                        // right, then top to bottom.
                        Point location = new Point(j * (clusterWidth + 1), i * (clusterWidth + 1));
                        this._clusterLocationArray[currentIndex] = location;
                        this._clusterArray[currentIndex] = ClusterColor.NO_COLOR;
                        currentIndex++;
                    }
                }
                // Rows therefore holds the tile count per horizontal line, the stride between
                // lines.
                this._rows = totalRows;
                this._paintArray = new ClusterColor[this._clusterArray.Length];
            }
        }

        /// <summary>
        /// Returns quietly before layout or when the color and position arrays differ in length.
        /// </summary>
        internal void PaintEntireArray(Graphics graphics)
        {
            if (graphics == null)
            {
                return;
            }
            if (this._clusterArray == null)
            {
                return;
            }
            if (this._clusterLocationArray == null)
            {
                return;
            }
            if (this._clusterArray.Length != this._clusterLocationArray.Length)
            {
                return;
            }
            for (int i = 0; i < this._clusterArray.Length; i++)
            {
                this.DrawCluser(this._clusterArray[i], this._clusterLocationArray[i], graphics);
            }
        }

        /// <summary>
        /// From another thread the call re-enters itself on the control's thread through Invoke and
        /// blocks until drawn.
        /// </summary>
        private void DrawCluser(ClusterColor color, Point location, Graphics graphics)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DDrawCluser(this.DrawCluser), new object[] { color, location, graphics });
            }
            else
            {
                graphics.DrawImageUnscaled(GetClusterBitmap(color), location.X, location.Y);
            }
        }

        /// <summary>
        /// NO_COLOR shares the yellow bitmap, as does any value not listed.
        /// </summary>
        private static Image GetClusterBitmap(ClusterColor color)
        {
            switch (color)
            {
                case ClusterColor.BLUE:
                    return Resources.ClusterBlue;

                case ClusterColor.DARK_GREEN:
                    return Resources.ClusterDarkGreen;

                case ClusterColor.GREEN:
                    return Resources.ClusterGreen;

                case ClusterColor.NO_COLOR:
                    return Resources.ClusterYellow;

                case ClusterColor.RED:
                    return Resources.ClusterRed;

                case ClusterColor.WORKING:
                    return Resources.ClusterWorking;

                case ClusterColor.YELLOW:
                    return Resources.ClusterYellow;
            }
            return Resources.ClusterYellow;
        }

        protected override void Dispose(bool disposing)
        {
            // No wait for the paint lock here: a paint pass holds it while it waits for this
            // thread to draw, which Windows lets through while this thread waits, Mono never.
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
                this._clusterArray = null;
            }
        }

        /// <summary>
        /// Immediate recolor: out-of-range indices and unchanged colors are ignored, otherwise the
        /// tile is stored and drawn on a fresh Graphics. The pending slot is untouched, so a later
        /// buffered pass can still overwrite the tile.
        /// </summary>
        public void SetClusterColor(int index, ClusterColor color)
        {
            if ((index < 0) || (index >= this._clusterArray.Length))
            {
                return;
            }
            ClusterColor oldColor = this._clusterArray[index];
            if (oldColor == color)
            {
                return;
            }
            this._clusterArray[index] = color;
            this.DrawCluser(color, this._clusterLocationArray[index], this.CreateGraphics());
        }

        /// <summary>
        /// Maps a fraction 0..1 onto indices 0..Length-1, giving -1 outside that range. With 100
        /// tiles, 0.5 gives 49.5, which Math.Round sends to the even neighbour 50.
        /// </summary>
        public int GetClusterIndexFromPositionPrecent(double percentClusterLocation)
        {
            if ((percentClusterLocation < 0.0) || (percentClusterLocation > 1.0))
            {
                return -1;
            }
            return (int)Math.Round((double)(((double)(this._clusterArray.Length - 1)) * percentClusterLocation), 0);
        }

        /// <summary>
        /// Inclusive range; a start past the end draws nothing.
        /// </summary>
        internal void SetClusterColor(int startClusterIndex, int endClusterIndex, ClusterColor color)
        {
            if ((startClusterIndex < 0) || (endClusterIndex >= this._clusterArray.Length))
            {
                return;
            }

            for (int i = startClusterIndex; i <= endClusterIndex; i++)
            {
                ClusterColor oldColor = this._clusterArray[i];
                if (oldColor == color)
                {
                    continue;
                }
                this._clusterArray[i] = color;
                this.DrawCluser(color, this._clusterLocationArray[i], this.CreateGraphics());
            }
        }

        /// <summary>
        /// Under the lock, every tile whose pending color differs from its committed one is first
        /// drawn as WORKING, then after a one-second sleep committed and drawn in its pending
        /// color. The sleep holds the lock, so buffered calls and layout on other threads wait for
        /// the whole pass.
        /// </summary>
        public void ApplyBufferedPaint()
        {
            if (this._painting)
            {
                return;
            }
            lock (_paintArrayLock)
            {
                try
                {
                    this._painting = true;
                    // Returning here still passes through finally, so _painting is reset.
                    if (this._paintArray == null)
                    {
                        return;
                    }
                    // One drawing surface a pass, made and freed on the control's thread, as the
                    // tiles are drawn there.
                    Graphics graphics = (Graphics)this.Invoke(new Func<Graphics>(this.CreateGraphics));
                    for (int i = 0; i < this._paintArray.Length; i++)
                    {
                        ClusterColor pc = this._paintArray[i];
                        if (
                            (pc != ClusterColor.NO_COLOR) && 
                            (this._clusterArray[i] != this._paintArray[i]))
                        {
                            this.DrawCluser(ClusterColor.WORKING, this._clusterLocationArray[i], graphics);
                        }
                    }
                    Thread.Sleep(1000);
                    for (int j = 0; j < this._paintArray.Length; j++)
                    {
                        ClusterColor pc = this._paintArray[j];
                        if (
                            (pc != ClusterColor.NO_COLOR) && 
                            (this._clusterArray[j] != this._paintArray[j]))
                        {
                            this._clusterArray[j] = this._paintArray[j];
                            this.DrawCluser(this._paintArray[j], this._clusterLocationArray[j], graphics);
                        }
                    }
                    this.Invoke(new Action(graphics.Dispose));
                    // Clearing inside the lock keeps colors buffered during the pass, since those
                    // callers wait for the lock and write afterwards.
                    this.ClearBufferedPaint();
                }
                finally
                {
                    this._painting = false;
                }
            }
        }

        /// <summary>
        /// An empty pending slot takes the color; an occupied one takes it only at equal or higher
        /// relevance. Example: GREEN (400) then RED (440) leaves RED, and a following BLUE (50)
        /// still leaves RED.
        /// </summary>
        internal void SetClusterColorBuffered(int startClusterIndex, int endClusterIndex, ClusterColor color)
        {
            if ((startClusterIndex < 0) || (endClusterIndex >= this._clusterArray.Length))
            {
                return;
            }

            lock (_paintArrayLock)
            {
                for (int i = startClusterIndex; i <= endClusterIndex; i++)
                {
                    if (this._paintArray[i] == ClusterColor.NO_COLOR)
                    {
                        this._paintArray[i] = color; 
                    }
                    else
                    {
                        int oldRelevance = PaintInstruction.GetColorRelevance(this._paintArray[i]);
                        int newRelevance = PaintInstruction.GetColorRelevance(color);
                        if (newRelevance >= oldRelevance)
                        { 
                            this._paintArray[i] = color;
                        } 
                    }
                }
            }
        }

        /// <summary>
        /// Takes no lock itself; ApplyBufferedPaint calls it while holding _paintArrayLock.
        /// </summary>
        internal void ClearBufferedPaint()
        {
            for (int i = 0; i < this._paintArray.Length; i++)
            {
                this._paintArray[i] = ClusterColor.NO_COLOR;
            }
        }

        /// <summary>
        /// Puts DARK_GREEN in the pending slot of each committed RED tile and draws it at once, but
        /// _clusterArray stays RED, so the next ApplyBufferedPaint shows those tiles as WORKING and
        /// then commits DARK_GREEN.
        /// </summary>
        public void PaintClustersGreen()
        {
            lock (_paintArrayLock)
            {
                try
                {
                    this._painting = true;
                    for (int i = 0; i < this._clusterArray.Length; i++)
                    {
                        ClusterColor colorToPaint = this._clusterArray[i];
                        // nur rote verschönern
                        if (colorToPaint == ClusterColor.RED)
                        {
                            this._paintArray[i] = ClusterColor.DARK_GREEN;
                            this.DrawCluser(this._paintArray[i], this._clusterLocationArray[i], this.CreateGraphics());
                        }
                    }
                }
                finally
                {
                    this._painting = false;
                }
            }
        }

        /// <summary>
        /// Layout happens here, so TotalClusters, Rows and the setters work only after Load, and
        /// user-set counts must be assigned before it.
        /// </summary>
        private void ClusterGroup_Load(object sender, EventArgs e)
        {
            this.FillWithClusters();
        }

        /// <summary>
        /// Draws committed colors only; pending ones appear after ApplyBufferedPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.PaintEntireArray(e.Graphics);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.Name = "ClusterGroup";
            this.Size = new Size(0x257, 390);
            base.Load += new EventHandler(this.ClusterGroup_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// When positive, replaces the height-based count of tile lines down; read only at layout.
        /// </summary>
        public int UserSetRows { get; set; }

        /// <summary>
        /// When positive, replaces the width-based count of tiles across, which Rows then reports.
        /// </summary>
        public int UserSetColumns { get; set; }

        public int TotalClusters
        {
            get
            {
                return this._clusterArray.Length;
            }
        }

        public int Rows
        {
            get { return this._rows; }
        }

        private delegate void DDrawCluser(ClusterColor color, Point location, Graphics graphics);

        /// <summary>
        /// Guards the pending array and layout rebuilds, and is held across a whole buffered pass.
        /// </summary>
        private readonly object _paintArrayLock = new object();

    }
}
