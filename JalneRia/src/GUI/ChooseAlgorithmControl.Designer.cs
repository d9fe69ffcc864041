namespace JalneRia.GUI
{
    partial class ChooseAlgorithmControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxManually = new System.Windows.Forms.PictureBox();
            this.pictureBoxAuto = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblStrategyHeadline = new DevExpress.XtraEditors.LabelControl();
            this.btnChooseManually = new Vista_Api.CommandLink();
            this.btnAutomatic = new Vista_Api.CommandLink();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lblChooseBack = new DevExpress.XtraEditors.LabelControl();
            this.defragAlgoControl1 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.picBackToChoice = new System.Windows.Forms.PictureBox();
            this.defragAlgoControl11 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.defragAlgoControl12 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.groupInfos = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.defragTimeAndResultControl1 = new JalneRia.GUI.Helper.DefragTimeAndResultControl();
            this.lblHelpDescriptionText = new DevExpress.XtraEditors.LabelControl();
            this.lblHelpHeadline = new DevExpress.XtraEditors.LabelControl();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.defragAlgoControl7 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.defragAlgoControl8 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.defragAlgoControl10 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.defragAlgoControl9 = new JalneRia.GUI.Helper.DefragAlgoControl();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManually)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackToChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfos)).BeginInit();
            this.groupInfos.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(690, 431);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.panel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(683, 402);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBoxManually);
            this.panel2.Controls.Add(this.pictureBoxAuto);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.lblStrategyHeadline);
            this.panel2.Controls.Add(this.btnChooseManually);
            this.panel2.Controls.Add(this.btnAutomatic);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 402);
            this.panel2.TabIndex = 0;
            // 
            // pictureBoxManually
            // 
            this.pictureBoxManually.BackColor = System.Drawing.Color.White;
            this.pictureBoxManually.Image = global::JalneRia.Properties.Resources.yes;
            this.pictureBoxManually.Location = new System.Drawing.Point(27, 238);
            this.pictureBoxManually.Name = "pictureBoxManually";
            this.pictureBoxManually.Size = new System.Drawing.Size(54, 98);
            this.pictureBoxManually.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxManually.TabIndex = 5;
            this.pictureBoxManually.TabStop = false;
            this.pictureBoxManually.Visible = false;
            // 
            // pictureBoxAuto
            // 
            this.pictureBoxAuto.BackColor = System.Drawing.Color.White;
            this.pictureBoxAuto.Image = global::JalneRia.Properties.Resources.yes;
            this.pictureBoxAuto.Location = new System.Drawing.Point(27, 102);
            this.pictureBoxAuto.Name = "pictureBoxAuto";
            this.pictureBoxAuto.Size = new System.Drawing.Size(54, 98);
            this.pictureBoxAuto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxAuto.TabIndex = 4;
            this.pictureBoxAuto.TabStop = false;
            this.pictureBoxAuto.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = global::JalneRia.Properties.Resources.system_tweaks;
            this.pictureBox2.Location = new System.Drawing.Point(27, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(54, 50);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // lblStrategyHeadline
            // 
            this.lblStrategyHeadline.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStrategyHeadline.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrategyHeadline.Appearance.Options.UseBackColor = true;
            this.lblStrategyHeadline.Appearance.Options.UseFont = true;
            this.lblStrategyHeadline.Location = new System.Drawing.Point(87, 49);
            this.lblStrategyHeadline.Name = "lblStrategyHeadline";
            this.lblStrategyHeadline.Size = new System.Drawing.Size(347, 19);
            this.lblStrategyHeadline.TabIndex = 2;
            this.lblStrategyHeadline.Text = "Please choose how to optimize your drives";
            // 
            // btnChooseManually
            // 
            this.btnChooseManually.BackColor = System.Drawing.Color.White;
            this.btnChooseManually.Description = "Choose which defragmentation strategy JalneRia will use. This option can be used by advanced users. Please note that using this option may cause very long defragmentation times and may not be optimal.";
            this.btnChooseManually.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnChooseManually.Location = new System.Drawing.Point(87, 238);
            this.btnChooseManually.Name = "btnChooseManually";
            this.btnChooseManually.Size = new System.Drawing.Size(517, 98);
            this.btnChooseManually.TabIndex = 1;
            this.btnChooseManually.TabStop = false;
            this.btnChooseManually.Text = "Coose manually";
            this.btnChooseManually.UseVisualStyleBackColor = false;
            this.btnChooseManually.Click += new System.EventHandler(this.btnChooseManually_Click);
            // 
            // btnAutomatic
            // 
            this.btnAutomatic.BackColor = System.Drawing.Color.White;
            this.btnAutomatic.Description = "Let JalneRia choose the best defragmentation strategy for you. Choose this option if you want a good balance between defragmentation time and resulting disk speed.";
            this.btnAutomatic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAutomatic.Location = new System.Drawing.Point(87, 102);
            this.btnAutomatic.Name = "btnAutomatic";
            this.btnAutomatic.Size = new System.Drawing.Size(517, 98);
            this.btnAutomatic.TabIndex = 0;
            this.btnAutomatic.TabStop = false;
            this.btnAutomatic.Text = "Let JalneRia choose";
            this.btnAutomatic.UseVisualStyleBackColor = false;
            this.btnAutomatic.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.lblChooseBack);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl1);
            this.xtraTabPage2.Controls.Add(this.picBackToChoice);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl11);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl12);
            this.xtraTabPage2.Controls.Add(this.groupInfos);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl7);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl8);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl10);
            this.xtraTabPage2.Controls.Add(this.defragAlgoControl9);
            this.xtraTabPage2.Controls.Add(this.panel3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(683, 402);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // lblChooseBack
            // 
            this.lblChooseBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChooseBack.Appearance.BackColor = System.Drawing.Color.White;
            this.lblChooseBack.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseBack.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseBack.Appearance.Options.UseBackColor = true;
            this.lblChooseBack.Appearance.Options.UseFont = true;
            this.lblChooseBack.Appearance.Options.UseForeColor = true;
            this.lblChooseBack.Appearance.Options.UseTextOptions = true;
            this.lblChooseBack.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblChooseBack.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblChooseBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChooseBack.Location = new System.Drawing.Point(74, 165);
            this.lblChooseBack.Name = "lblChooseBack";
            this.lblChooseBack.Size = new System.Drawing.Size(234, 32);
            this.lblChooseBack.TabIndex = 17;
            this.lblChooseBack.Text = "Choose strategy manually or automatically";
            this.lblChooseBack.Click += new System.EventHandler(this.picBackToChoice_Click);
            // 
            // defragAlgoControl1
            // 
            this.defragAlgoControl1.Algorithm = JalneRia.DefragCore.DefragStrategies.ONLY_DEFRAG;
            this.defragAlgoControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl1.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl1.Location = new System.Drawing.Point(19, 6);
            this.defragAlgoControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl1.Name = "defragAlgoControl1";
            this.defragAlgoControl1.Selected = false;
            this.defragAlgoControl1.Size = new System.Drawing.Size(292, 45);
            this.defragAlgoControl1.TabIndex = 18;
            this.defragAlgoControl1.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl1.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // picBackToChoice
            // 
            this.picBackToChoice.BackColor = System.Drawing.Color.White;
            this.picBackToChoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackToChoice.Image = global::JalneRia.Properties.Resources.Back_Button_48;
            this.picBackToChoice.Location = new System.Drawing.Point(19, 155);
            this.picBackToChoice.Name = "picBackToChoice";
            this.picBackToChoice.Size = new System.Drawing.Size(56, 51);
            this.picBackToChoice.TabIndex = 16;
            this.picBackToChoice.TabStop = false;
            this.picBackToChoice.Click += new System.EventHandler(this.picBackToChoice_Click);
            // 
            // defragAlgoControl11
            // 
            this.defragAlgoControl11.Algorithm = JalneRia.DefragCore.DefragStrategies.SORT_BY_LAST_CHANGE;
            this.defragAlgoControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defragAlgoControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl11.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl11.Location = new System.Drawing.Point(329, 97);
            this.defragAlgoControl11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl11.Name = "defragAlgoControl11";
            this.defragAlgoControl11.Selected = false;
            this.defragAlgoControl11.Size = new System.Drawing.Size(335, 45);
            this.defragAlgoControl11.TabIndex = 13;
            this.defragAlgoControl11.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl11.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // defragAlgoControl12
            // 
            this.defragAlgoControl12.Algorithm = JalneRia.DefragCore.DefragStrategies.COMPACT_ENTIRE_DISK;
            this.defragAlgoControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defragAlgoControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl12.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl12.Location = new System.Drawing.Point(329, 51);
            this.defragAlgoControl12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl12.Name = "defragAlgoControl12";
            this.defragAlgoControl12.Selected = false;
            this.defragAlgoControl12.Size = new System.Drawing.Size(335, 45);
            this.defragAlgoControl12.TabIndex = 14;
            this.defragAlgoControl12.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl12.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // groupInfos
            // 
            this.groupInfos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupInfos.Appearance.Options.UseBackColor = true;
            this.groupInfos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupInfos.AppearanceCaption.Options.UseFont = true;
            this.groupInfos.Controls.Add(this.panel1);
            this.groupInfos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupInfos.Location = new System.Drawing.Point(0, 219);
            this.groupInfos.Name = "groupInfos";
            this.groupInfos.Size = new System.Drawing.Size(683, 183);
            this.groupInfos.TabIndex = 8;
            this.groupInfos.Text = "Infos";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.defragTimeAndResultControl1);
            this.panel1.Controls.Add(this.lblHelpDescriptionText);
            this.panel1.Controls.Add(this.lblHelpHeadline);
            this.panel1.Controls.Add(this.picInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 157);
            this.panel1.TabIndex = 0;
            // 
            // defragTimeAndResultControl1
            // 
            this.defragTimeAndResultControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defragTimeAndResultControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.defragTimeAndResultControl1.Appearance.Options.UseBackColor = true;
            this.defragTimeAndResultControl1.BarResultQualityState = JalneRia.GUI.Helper.BarDiagramState.GOOD;
            this.defragTimeAndResultControl1.BarTimeNeededState = JalneRia.GUI.Helper.BarDiagramState.BAD;
            this.defragTimeAndResultControl1.Location = new System.Drawing.Point(423, 4);
            this.defragTimeAndResultControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.defragTimeAndResultControl1.Name = "defragTimeAndResultControl1";
            this.defragTimeAndResultControl1.Size = new System.Drawing.Size(253, 150);
            this.defragTimeAndResultControl1.TabIndex = 3;
            // 
            // lblHelpDescriptionText
            // 
            this.lblHelpDescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHelpDescriptionText.Appearance.BackColor = System.Drawing.Color.White;
            this.lblHelpDescriptionText.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpDescriptionText.Appearance.Options.UseBackColor = true;
            this.lblHelpDescriptionText.Appearance.Options.UseFont = true;
            this.lblHelpDescriptionText.Appearance.Options.UseTextOptions = true;
            this.lblHelpDescriptionText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHelpDescriptionText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHelpDescriptionText.Location = new System.Drawing.Point(58, 27);
            this.lblHelpDescriptionText.Name = "lblHelpDescriptionText";
            this.lblHelpDescriptionText.Size = new System.Drawing.Size(359, 16);
            this.lblHelpDescriptionText.TabIndex = 2;
            this.lblHelpDescriptionText.Text = " ";
            // 
            // lblHelpHeadline
            // 
            this.lblHelpHeadline.Appearance.BackColor = System.Drawing.Color.White;
            this.lblHelpHeadline.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpHeadline.Appearance.Options.UseBackColor = true;
            this.lblHelpHeadline.Appearance.Options.UseFont = true;
            this.lblHelpHeadline.Location = new System.Drawing.Point(58, 4);
            this.lblHelpHeadline.Name = "lblHelpHeadline";
            this.lblHelpHeadline.Size = new System.Drawing.Size(4, 16);
            this.lblHelpHeadline.TabIndex = 1;
            this.lblHelpHeadline.Text = " ";
            this.lblHelpHeadline.TextChanged += new System.EventHandler(this.lblHelpHeadline_TextChanged);
            // 
            // picInfo
            // 
            this.picInfo.BackColor = System.Drawing.Color.White;
            this.picInfo.Image = global::JalneRia.Properties.Resources.info;
            this.picInfo.Location = new System.Drawing.Point(3, 3);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(48, 50);
            this.picInfo.TabIndex = 0;
            this.picInfo.TabStop = false;
            this.picInfo.Visible = false;
            // 
            // defragAlgoControl7
            // 
            this.defragAlgoControl7.Algorithm = JalneRia.DefragCore.DefragStrategies.FAST_OPTIMIZE;
            this.defragAlgoControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl7.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl7.Location = new System.Drawing.Point(19, 52);
            this.defragAlgoControl7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl7.Name = "defragAlgoControl7";
            this.defragAlgoControl7.Selected = false;
            this.defragAlgoControl7.Size = new System.Drawing.Size(292, 45);
            this.defragAlgoControl7.TabIndex = 9;
            this.defragAlgoControl7.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl7.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // defragAlgoControl8
            // 
            this.defragAlgoControl8.Algorithm = JalneRia.DefragCore.DefragStrategies.DEEP_OPTIMIZE;
            this.defragAlgoControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl8.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl8.Location = new System.Drawing.Point(19, 97);
            this.defragAlgoControl8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl8.Name = "defragAlgoControl8";
            this.defragAlgoControl8.Selected = false;
            this.defragAlgoControl8.Size = new System.Drawing.Size(292, 45);
            this.defragAlgoControl8.TabIndex = 10;
            this.defragAlgoControl8.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl8.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // defragAlgoControl10
            // 
            this.defragAlgoControl10.Algorithm = JalneRia.DefragCore.DefragStrategies.SORT_BY_LAST_ACCESS;
            this.defragAlgoControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defragAlgoControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl10.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl10.Location = new System.Drawing.Point(329, 6);
            this.defragAlgoControl10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl10.Name = "defragAlgoControl10";
            this.defragAlgoControl10.Selected = false;
            this.defragAlgoControl10.Size = new System.Drawing.Size(335, 45);
            this.defragAlgoControl10.TabIndex = 12;
            this.defragAlgoControl10.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl10.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // defragAlgoControl9
            // 
            this.defragAlgoControl9.Algorithm = JalneRia.DefragCore.DefragStrategies.SORT_BY_NAME;
            this.defragAlgoControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defragAlgoControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.defragAlgoControl9.Appearance.Options.UseBackColor = true;
            this.defragAlgoControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defragAlgoControl9.Location = new System.Drawing.Point(329, 142);
            this.defragAlgoControl9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defragAlgoControl9.Name = "defragAlgoControl9";
            this.defragAlgoControl9.Selected = false;
            this.defragAlgoControl9.Size = new System.Drawing.Size(335, 45);
            this.defragAlgoControl9.TabIndex = 11;
            this.defragAlgoControl9.AlgorithmSelected += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            this.defragAlgoControl9.AlgorithmMouseEntered += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.ShowAlgorithmInfo);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 402);
            this.panel3.TabIndex = 19;
            // 
            // ChooseAlgorithmControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ChooseAlgorithmControl";
            this.Size = new System.Drawing.Size(690, 431);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManually)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBackToChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfos)).EndInit();
            this.groupInfos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl12;
        private DevExpress.XtraEditors.GroupControl groupInfos;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl7;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl11;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl8;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl10;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl9;
        private System.Windows.Forms.Panel panel2;
        private Vista_Api.CommandLink btnChooseManually;
        private Vista_Api.CommandLink btnAutomatic;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl lblStrategyHeadline;
        private System.Windows.Forms.PictureBox picBackToChoice;
        private System.Windows.Forms.PictureBox pictureBoxManually;
        private System.Windows.Forms.PictureBox pictureBoxAuto;
        private DevExpress.XtraEditors.LabelControl lblChooseBack;
        private System.Windows.Forms.Panel panel1;
        private JalneRia.GUI.Helper.DefragTimeAndResultControl defragTimeAndResultControl1;
        private DevExpress.XtraEditors.LabelControl lblHelpDescriptionText;
        private DevExpress.XtraEditors.LabelControl lblHelpHeadline;
        private System.Windows.Forms.PictureBox picInfo;
        private JalneRia.GUI.Helper.DefragAlgoControl defragAlgoControl1;
        private System.Windows.Forms.Panel panel3;
    }
}
