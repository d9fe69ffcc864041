using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.DefragCore;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// A selectable tile for one defragmentation strategy: a mark and the strategy's title.
    /// A click selects the tile and raises AlgorithmSelected; moving the mouse onto it raises
    /// AlgorithmMouseEntered. Setting Selected only changes the look and raises nothing.
    /// </summary>
    public class DefragAlgoControl : XtraUserControl
    {
        private PictureBox picSelected;
        private Label lblTitle;
        private DefragStrategies algorithm = DefragStrategies.UNDEFINED;
        private bool selected;

        /// <summary>
        /// Raised with (true, Algorithm) when the user clicks the tile.
        /// </summary>
        public event AlgorithmSelectedEvent AlgorithmSelected;

        /// <summary>
        /// Raised with (true, Algorithm) when the mouse enters the tile.
        /// </summary>
        public event AlgorithmSelectedEvent AlgorithmMouseEntered;

        public DefragAlgoControl()
        {
            InitializeComponent();
            UpdateLook();
        }

        /// <summary>
        /// The strategy of this tile; its localized title is shown.
        /// </summary>
        public DefragStrategies Algorithm
        {
            get { return algorithm; }
            set
            {
                algorithm = value;
                lblTitle.Text = AlgoithmDescriptionStringsHelper.GetAlogorithmTitle(value) ?? value.ToString();
            }
        }

        /// <summary>
        /// Whether the tile is marked as the chosen strategy.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                UpdateLook();
            }
        }

        private void UpdateLook()
        {
            picSelected.Image = selected ? global::JalneRia.Properties.Resources.yes_small : global::JalneRia.Properties.Resources.next;
            lblTitle.Font = new Font(Font, selected ? FontStyle.Bold : FontStyle.Regular);
        }

        private void Tile_Click(object sender, EventArgs e)
        {
            Selected = true;
            if (AlgorithmSelected != null)
            {
                AlgorithmSelected(true, algorithm);
            }
        }

        private void Tile_MouseEnter(object sender, EventArgs e)
        {
            if (AlgorithmMouseEntered != null)
            {
                AlgorithmMouseEntered(true, algorithm);
            }
        }

        private void InitializeComponent()
        {
            this.picSelected = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // picSelected
            // 
            this.picSelected.BackColor = System.Drawing.Color.Transparent;
            this.picSelected.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSelected.Location = new System.Drawing.Point(0, 0);
            this.picSelected.Name = "picSelected";
            this.picSelected.Size = new System.Drawing.Size(32, 45);
            this.picSelected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSelected.TabIndex = 0;
            this.picSelected.TabStop = false;
            this.picSelected.Click += new System.EventHandler(this.Tile_Click);
            this.picSelected.MouseEnter += new System.EventHandler(this.Tile_MouseEnter);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(32, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 45);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Click += new System.EventHandler(this.Tile_Click);
            this.lblTitle.MouseEnter += new System.EventHandler(this.Tile_MouseEnter);
            // 
            // DefragAlgoControl
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picSelected);
            this.Name = "DefragAlgoControl";
            this.Size = new System.Drawing.Size(292, 45);
            this.Click += new System.EventHandler(this.Tile_Click);
            this.MouseEnter += new System.EventHandler(this.Tile_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.picSelected)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
