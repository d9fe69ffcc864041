/*
 * Shows one drive as a clickable tile: drive letter, file system, total size, free percentage, a
 * used/free pie chart bound to a list of DriveChartObject points, a defrag-suggestion image and
 * tooltip, a status label and a bottom bar of task buttons. The constructor links the tile and its
 * DriveObject both ways, builds the designer layout, applies the saved chart view and the
 * language, then binds the chart list. Size setters refresh labels and rebuild the chart points,
 * while focus and hover decide the colours and which of the two chart series is visible. Task
 * buttons first select the drive, then raise Analyze, Defragment, Check or InfoForm for the owning
 * form to act on. Several methods re-invoke themselves on the UI thread when called from another
 * thread and a handle exists.
 */
using JalneRia.Defragmentation.Types;
using JalneRia.GUI.Helper;
using JalneRia.Helper;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using AbSettingsKeeper;
using JalneRia.Options;
using AbFlexTrans;
using JalneRia.Properties;
using JalneRia.Commons;
using System.Collections.Generic;

namespace JalneRia.GUI
{
	[ToolboxBitmap(typeof(System.Windows.Forms.Button))]
	public partial class DriveControl : UserControl
	{
		#region properties

		/// <summary>
		/// Raised by SelectDrive after the tile has marked itself selected; clicks and every task
		/// button go through it.
		/// </summary>
		public event DriveSelectionEventHandler DriveSelect;
		public event DriveSelectionEventHandler Analyze;
		/// <summary>
		/// Raised with a second argument of true by both the smart-defrag bar button and the popup
		/// Defragment item.
		/// </summary>
		public event DriveSelectionEventHandler Defragment;
		/// <summary>
		/// Check, Analyze, Defragment and InfoForm are invoked directly, without the null test
		/// DriveSelect gets, so a listener must be attached before their buttons are used.
		/// </summary>
		public event DriveCheckEventHandler Check;
		public event DriveSelectionEventHandler InfoForm;

		/// <summary>
		/// Position index given to the constructor; it is also part of the favourite-drive settings
		/// key.
		/// </summary>
		public int Count
		{
			get
			{
				return count;
			}
		}

		public DriveObject DriveObject
		{
			get
			{
				return drive;
			}
		}

		public bool IsFavorite
		{
			get
			{
				return isFavorite;
			}
			set
			{
				isFavorite = value;
				// Persisted under ProgramName + ".FavoriteDrive" + count in the "FavoriteDrives"
				// group, so a tile with count 2 uses the suffix FavoriteDrive2; clearing removes
				// that entry.
				if (isFavorite)
					MainForm.settingsKeeper.SetEntry(JetVersion.ProgramName + ".FavoriteDrive" + count, "FavoriteDrives", "true");
				else
					MainForm.settingsKeeper.RemoveEntry(JetVersion.ProgramName + ".FavoriteDrive" + count);
			}
		}

		public DefragSuggestOpts DefragSuggest
		{
			get
			{
				return defragSuggest;
			}
			set
			{
				defragSuggest = value;
				// Assigning a value immediately refreshes the tooltip and the suggestion image.
				UpdateDefragSuggestions();
			}
		}
		/// <summary>
		/// Write-only; the text is translated once at assignment, and updateLanguage does not
		/// retranslate it later.
		/// </summary>
		public SessionStatusOpts DriveStatus
		{
			set
			{
				driveStatus = value;
				lblDriveStatus.Text = DriveStatusText;
			}
		}
		public String DriveStatusText
		{
			get
			{
				// Each status maps to a language key of the same name under SessionStatusOpts; any
				// unlisted value yields an empty string.
				switch (driveStatus)
				{
					case SessionStatusOpts.analyzed:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.analyzed"));
					case SessionStatusOpts.analyzing:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.analyzing"));
					case SessionStatusOpts.defragmented:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.defragmented"));
					case SessionStatusOpts.defragmenting:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.defragmenting"));
					case SessionStatusOpts.notAnalyzed:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.notAnalyzed"));
					case SessionStatusOpts.error:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.error"));
					case SessionStatusOpts.stopping:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.stopping"));
					case SessionStatusOpts.stopped:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.stopped"));
					case SessionStatusOpts.paused:
						return (language.GetEntry(JetVersion.ProgramName + ".SessionStatusOpts.paused"));
					default:
						return ("");
				}
			}
		}

		public void showCheckedImage()
		{
			// Nothing in this class hides the check mark again once shown.
			imgCheck.Visible = true;
		}

		/// <summary>
		/// As with VolumeName and Filesystem, the getter reads the DriveObject while the setter
		/// only changes the label or a field, so an assigned value is not what the getter returns.
		/// </summary>
		public String DriveLetter
		{
			get
			{
				return (drive.DriveLetter);
			}
			set
			{
				lblDriveLetter.Text = value;
			}
		}
		public String VolumeName
		{
			get
			{
				return drive.VolumeName;
			}
			set
			{
				volumeName = value;
			}
		}
		public String Filesystem
		{
			get
			{
				return (drive.Filesystem);
			}
			set
			{
				lblFileSystem.Text = value;
			}
		}
		public long TotalSize
		{
			get
			{
				return (drive.TotalSize);
			}
			set
			{
				// The field feeds AvailableSizePercent and UsedSpace; the getter above still
				// reports the DriveObject's size.
				totalSize = value;
				lblTotalSize.Text = StringHelper.GetSizeAsString(totalSize);
				updateChartControl();
			}
		}
		public long AvailableSize
		{
			get
			{
				return (availableSize);
			}
			set
			{
				availableSize = value;
				lblAvailableSpace.Text = AvailableSizePercentString;
				updateChartControl();
			}
		}
		public long UsedSpace
		{
			get
			{
				// Based on the stored fields, so it reflects the last values assigned through the
				// TotalSize and AvailableSize setters.
				return totalSize - availableSize;
			}
		}
		public String AvailableSizePercentString
		{
			get
			{
				// The custom format keeps up to two decimals: 56.6 gives "56.6 %" with the current
				// culture's separator, while 0 prints no digits and gives " %".
				return (String.Format("{0:#.##} %", AvailableSizePercent));
			}
		}
		public double AvailableSizePercent
		{
			get
			{
				// A zero or negative total returns 0 instead of dividing by zero.
				if (totalSize <= 0.0)
					return 0;
				// Example: 30 GB free of 120 GB gives 30 * 100 / 120 = 25.
				return (availableSize * 100f / totalSize);
			}
		}
		public Image DefragSuggestImage
		{
			get
			{
				// Indexes 0 to 2 follow the order of keys set on suggestImages in the designer;
				// non-defragmentable and unknown values both map to index 3.
				switch (defragSuggest)
				{
					case DefragSuggestOpts.noNeedForDefrag:
						return (suggestImages.Images[0]);
					case DefragSuggestOpts.defragRecommended:
						return (suggestImages.Images[1]);
					case DefragSuggestOpts.defragHighlyRecommended:
						return (suggestImages.Images[2]);
					case DefragSuggestOpts.driveNotDefragmentable:
						return (suggestImages.Images[3]);
					default:
						return (suggestImages.Images[3]);
				}
			}
		}
		public Image DriveImage
		{
			get
			{
				return (Resources.drive);
			}
		}

		#endregion

		#region private declarations
		/// <summary>
		/// Makes Initialise run once; it is set before setView is called because setView calls
		/// Initialise back.
		/// </summary>
		private bool initialised;

		private LanguageInfo language;

		private int count;
		private Color backColor;
		private Color foreColor;
		private Color hoverColor;
		private Color selectedColor;
		/// <summary>
		/// Together with hover, decides the colour and visible series in updateColors.
		/// </summary>
		private FocusOpts focus;
		private bool hover;
		private long totalSize;
		private long availableSize;
		private SessionStatusOpts driveStatus;
		private DefragSuggestOpts defragSuggest;
		private string volumeName;
		private bool isFavorite;
		private DriveObject drive;

		/// <summary>
		/// The list the chart's BindingSource points at; updateChartControl clears and refills this
		/// same instance, so the binding stays attached to it.
		/// </summary>
		private List<DriveChartObject> driveChartObject = new List<DriveChartObject>();

		#endregion

		#region private methods
		private void UpdateDefragSuggestions()
		{
			switch (defragSuggest)
			{
				case DefragSuggestOpts.noNeedForDefrag:
					// Tooltips are attached to transPanel1, the right-hand strip, and ImageIndex
					// picks from suggestImages, the controller's ImageList.
					suggestToolTipController.SetTitle(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.TitleDefrag"));
					suggestToolTipController.SetToolTip(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.defragmented"));
					suggestToolTipController.ImageIndex = 0;
					break;
				case DefragSuggestOpts.defragRecommended:
					suggestToolTipController.SetTitle(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.TitleDefrag"));
					suggestToolTipController.SetToolTip(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.suggested"));
					suggestToolTipController.ImageIndex = 1;
					break;
				case DefragSuggestOpts.defragHighlyRecommended:
					suggestToolTipController.SetTitle(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.TitleDefrag"));
					suggestToolTipController.SetToolTip(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.highlysuggested"));
					suggestToolTipController.ImageIndex = 2;
					break;
				case DefragSuggestOpts.driveNotDefragmentable:
					suggestToolTipController.SetTitle(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.defragnotpossibleTitle"));
					suggestToolTipController.SetToolTip(transPanel1, language.GetEntry(JetVersion.ProgramName + ".ToolTipSuggestion.defragnotpossible"));
					// Non-defragmentable drives reuse tooltip icon 2, the same as highly
					// recommended.
					suggestToolTipController.ImageIndex = 2;
					break;
				// Unknown values leave the previous tooltip in place, but the image below is still
				// updated.
				default:
					break;
			}

			suggestImage.Image = DefragSuggestImage;
		}
		#endregion

		#region public methods

		/// <summary>
		/// Is being called back when the defragmentation process makes its change of state
		/// </summary>
		/// <param name="sender">the DriveObject that the DriveControl belongs to</param>
		/// <param name="e"></param>
		public void StateChangedEventHandler(Object sender, StateChangedEventArgs e)
		{
			// State changes may arrive off the UI thread. The handler re-invokes itself on the
			// control's thread and returns. Without a window handle (the drive info window that
			// showed the control has closed) there is nothing to invoke on: as in .NET, the
			// handler then runs where it is (Mono would throw).
			if (this.InvokeRequired && this.IsHandleCreated)
			{
				this.Invoke(new DriveObject.StateChangedEventHandler(StateChangedEventHandler), sender, e);
				return;
			}
			// The smart-defrag button and the Tasks drop-down both follow canDefrag, so a state
			// change can enable smart defrag even after the constructor disabled it.
			navBtnAnalyze.Enabled = e.canAnalyze;
			navBtnDefragmentSmart.Enabled = e.canDefrag;
			navBtnJetThis.Enabled = e.canDefrag;
			navBtnCheck.Enabled = e.canCheck;
		}

		/// <summary>
		/// Refreshes the used/free chart data from the current sizes.
		/// </summary>
		private void updateChartControl()
		{
			// Reads language, so it must run after updateLanguage has set it; the constructor does
			// that before any size is assigned.
			driveChartObject.Clear();
			List<DriveChartObject> chartObjs = new List<DriveChartObject>();
			// Integer truncation keeps the two slices at a sum of 100: 56.6 % free gives Free 56
			// and Used 44.
			chartObjs.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Used"), (100 - (int)AvailableSizePercent)));
			chartObjs.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Free"), (int)AvailableSizePercent));
			driveChartObject.AddRange(chartObjs);
		}
		public void setView(String viewOption)
		{
			Initialise();
			DevExpress.XtraCharts.ViewType runtimeRotatableChartView;

			// Any option other than view2D selects Doughnut3D.
			if (viewOption == OptionTypes.view2D)
				runtimeRotatableChartView = DevExpress.XtraCharts.ViewType.Pie;
			else
				runtimeRotatableChartView = DevExpress.XtraCharts.ViewType.Doughnut3D;

			// Both series change together so the selected and unselected charts share one look.
			driveChart.Series[0].ChangeView(runtimeRotatableChartView);
			driveChart.Series[1].ChangeView(runtimeRotatableChartView);


		}
		#endregion

		#region constructors
		public DriveControl(DriveObject drive, int count, LanguageInfo language)
		{
			this.drive = drive;
			// Back-reference so the DriveObject can reach its tile.
			drive.DriveControl = this;
			this.count = count;

			// Cheating?!? if you can find a better solution for THE build error just
			// remove this try catch
			try
			{
				InitializeComponent();
			}
			catch (DivideByZeroException)
			{
				// A second exception here is not caught and ends construction.
				InitializeComponent();
			}
			// check if Suggestion is enabled
			if (!DefragSuggestion.Suggestion.checkInitAuto())
			{
				// StateChangedEventHandler may enable this button again from canDefrag.
				navBtnDefragmentSmart.Enabled = false;
			}

			// Runs before updateLanguage; setView only touches the chart series and needs no
			// language entries.
			Initialise();
			updateLanguage(language);

			#region Transparency Hover Handling
			// Hover colouring is wired only to the two transparent side panels and the chart, so
			// labels do not change the hover state.
			if (JetVersion.DriveControlHover)
			{
				transPanel2.MouseLeave += new System.EventHandler(driveControl_MouseLeave);
				transPanel2.MouseEnter += new System.EventHandler(driveControl_MouseEnter);
				transPanel1.MouseLeave += new System.EventHandler(driveControl_MouseLeave);
				transPanel1.MouseEnter += new System.EventHandler(driveControl_MouseEnter);
				driveChart.MouseEnter += new System.EventHandler(driveControl_MouseEnter);
				driveChart.MouseLeave += new System.EventHandler(driveControl_MouseLeave);
			}
			#endregion

			// Replaces the designer's type-only data source with the live list.
			driveChartObjectBindingSource.DataSource = driveChartObject;

			driveChartObject.Add(new DriveChartObject("", 100));
			driveChartObject.Add(new DriveChartObject("", 0));

			// Starts unselected, so colouring shows series 1 until the tile is selected.
			focus = FocusOpts.notSelected;
		}

		public DriveControl(DriveObject drive, int count, Color backColor, Color foreColor, Color hoverColor, Color selectedColor, LanguageInfo language)
			: this(drive, count, language)
		{
			// Runs after the chained constructor, so colours apply to the finished layout.
			setColors(backColor, foreColor, hoverColor, selectedColor);
		}
		public void updateLanguage(LanguageInfo language)
		{
			this.language = language;
			navBtnAnalyze.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonAnalyze");
			navBtnDefragment.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonDefrag");
			navBtnDefragmentSmart.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonDefragSmart");
			navBtnCheck.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonCheck");
			navBtnJetThis.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonTasks");
			navBtnCheck.Caption = language.GetEntry(JetVersion.ProgramName + ".DriveControl.ButtonCheck");


			lblFree.Text = language.GetEntry(JetVersion.ProgramName + ".DriveControl.Free");

			// Re-reads tooltip and chart labels so they use the new language.
			UpdateDefragSuggestions();

			updateChartControl();

		}
		private void Initialise()
		{
			if (initialised)
				return;
			initialised = true;
			// A missing View setting, or one equal to view2D, switches to the flat pie; any other
			// stored value keeps the designer's 3D pie view.
			SettingEntry se = MainForm.settingsKeeper.GetEntry(JetVersion.ProgramName + ".View");
			if (se != null)
			{
				if (se.Value == OptionTypes.view2D)
				{
					setView(OptionTypes.view2D);
				}
			}
			if (se == null)
			{
				setView(OptionTypes.view2D);
			}
		}
		#endregion

		#region GUI logic

		public void setColors(Color backColor, Color foreColor, Color hoverColor, Color selectedColor)
		{
			this.backColor = backColor;
			this.foreColor = foreColor;
			this.hoverColor = hoverColor;
			this.selectedColor = selectedColor;
			updateColors();
		}
		private void updateColors()
		{
			// Re-invokes on the UI thread when a handle exists; without one the update runs on the
			// calling thread.
			if (this.InvokeRequired && this.IsHandleCreated)
			{
				this.Invoke(new updateColorsDelegate(updateColors));
				return;
			}
			Color color;
			bool selected;
			// Selected uses selectedColor; unselected uses hoverColor while the pointer is over a
			// hover area, otherwise backColor; any other focus value falls back to opaque black.
			switch (focus)
			{
				case FocusOpts.Selected:
					color = selectedColor;
					selected = true;

					break;
				case FocusOpts.notSelected:
					if (hover)
						color = hoverColor;
					else
						color = backColor;
					selected = false;
					break;
				default:
					selected = false;
					color = Color.FromArgb(255, 0, 0, 0);
					break;
			}

			// Any exception while restyling is swallowed, so a failure can leave colours partly
			// applied.
			try
			{
				lblDriveLetter.BackColor = color;
				lblAvailableSpace.BackColor = color;
				lblFileSystem.BackColor = color;
				lblFree.BackColor = color;
				lblTotalSize.BackColor = color;
				suggestImage.BackColor = color;
				imgCheck.BackColor = color;
				lblDriveStatus.BackColor = color;
				panCtrlBackgroundLeft.BackColor = color;
				panCtrlBackgroundRight.BackColor = color;
				driveChart.BackColor = color;


				// The selected tile shows series 0 (FreeSpace, 6 % explode); others show series 1
				// (FreeSpaceExplode, 12 % explode by filters).
				driveChart.Series[0].Visible = selected;
				driveChart.Series[1].Visible = !selected;

				lblDriveLetter.ForeColor = foreColor;
				lblAvailableSpace.ForeColor = foreColor;
				lblDriveStatus.ForeColor = foreColor;
				lblFileSystem.ForeColor = foreColor;
				lblFree.ForeColor = foreColor;
				lblTotalSize.ForeColor = foreColor;

			}
			catch
			{ }
		}

		public void deselect()
		{
			// Only clears focus and repaints; unlike SelectDrive it raises no event.
			focus = FocusOpts.notSelected;

			updateColors();
		}
		private void driveControl_MouseEnter(object sender, EventArgs e)
		{
			// Repeated enter events from several hover areas do not repaint again.
			if (hover)
				return;
			hover = true;
			updateColors();
		}
		private void driveControl_MouseLeave(object sender, EventArgs e)
		{
			if (!hover)
				return;
			hover = false;
			updateColors();
		}
		private void driveControl_MouseClick(object sender, MouseEventArgs e)
		{
			// Clicking an already selected tile only repaints and does not raise DriveSelect
			// again.
			if (focus == FocusOpts.Selected)
			{
				updateColors();
				return;
			}
			SelectDrive();
		}
		/// <summary>
		/// Set the DriveControl as selected and mark the other as deselected.
		/// (See DriveSelectionEventHandler)
		/// </summary>
		public void SelectDrive()
		{
			if (this.InvokeRequired && this.IsHandleCreated)
			{
				this.Invoke(new selectDriveDelegate(SelectDrive));
				return;
			}
			focus = FocusOpts.Selected;
			updateColors();
			// Listeners receive this control inside DriveSelectionEventArgs.
			if (DriveSelect != null)
				DriveSelect(this, new DriveSelectionEventArgs(this));
		}

		public void SelectDriveFromDefragTask()
		{
			// Unlike SelectDrive this does not marshal to the UI thread, and it also hides the
			// chart.
			focus = FocusOpts.Selected;
			updateColors();
			driveChart.Hide();
			if (DriveSelect != null)
				DriveSelect(this, new DriveSelectionEventArgs(this));
		}

		public void refreshScrollablePosition()
		{
			// This hack is taken from http://support.microsoft.com/kb/848007
			this.driveChart.Region = new Region(new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), this.Size));
			// Setting a region the size of the control and then clearing it makes the chart
			// repaint its area and leaves it unclipped.
			this.driveChart.Region = null;
		}

		/// <summary>
		/// Set the drive as selected and start the check read operation for this drive.
		/// The check operation option should be greasied out here and should show the "stop" option instead
		/// </summary>
		public void checkDrive()
		{
			if (this.InvokeRequired && this.IsHandleCreated)
			{
				this.Invoke(new checkDriveDelegate(checkDrive));
				return;
			}
			// DriveSelect is raised before Check, so listeners see the selection first.
			SelectDrive();
			Check(this, new DriveCheckEventArgs(this, false));
		}
		private delegate void checkDriveDelegate();

		// Context Navigation Bar
		private void navBtnCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}





		private void navBtnDefragment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same as navBtnDefragment_ItemClick_1: select, then raise Defragment with true.
			SelectDrive();
			Defragment(this, new DriveSelectionEventArgs(this, true));
		}

		private void navBtnAnalyze_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SelectDrive();
			Analyze(this, new DriveSelectionEventArgs(this));
		}
		/// <summary>
		/// Parameterless delegate types used to re-invoke SelectDrive and updateColors through
		/// Invoke.
		/// </summary>
		public delegate void selectDriveDelegate();
		private delegate void updateColorsDelegate();

		private void navBtnJetThis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SelectDrive();
			// Clicking the Tasks button itself runs the Check path, so DriveSelect is raised
			// twice: here and again in barButtonItem1_ItemClick.
			barButtonItem1_ItemClick(sender, e);
		}

		private void navBtnInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SelectDrive();
			// Selects the drive, then asks listeners to open the info view for it.
			InfoForm(this, new DriveSelectionEventArgs(this));
		}

		private void navBtnDefragment_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SelectDrive();
			Defragment(this, new DriveSelectionEventArgs(this, true));
		}

		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SelectDrive();
			Check(this, new DriveCheckEventArgs(this, false));
		}
		#endregion
	}
}
