/*
 * Shows a disk cluster map and a status area for a defragmentation run. Cluster ranges from the
 * defrag core become colored cells in clusterGroup, and progress events become label text. Three
 * paint paths (disk map entries, free-cluster lists and single-file extents) turn absolute cluster
 * numbers into fractions of TotalClusters and write colors into clusterGroup's buffer; a shared
 * lock runs one pass at a time, and a busy flag makes calls that find it set return without
 * painting. Buffered colors reach the screen through ApplyBufferedPaint at the end of a pass or
 * through a one-second timer, and text updates from worker threads go to the UI thread with
 * Invoke.
 */
using DllHandling = JalneRia.DefragCore.DllHandling;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.DefragCore;
using JalneRia.Commons.Helper;
using JalneRia.Helper;

namespace JalneRia.GUI
{
    public partial class ClusterControl : UserControl
    {
        /// <summary>
        /// Localized names for drive sections 1 to 12, filled by Localize and picked by
        /// SetWorkingSection; they stay null if the lookup throws, and StringBuilder.Append then
        /// adds nothing for them.
        /// </summary>
        private String stepText_1;
        private String stepText_2;
        private String stepText_3;
        private String stepText_4;
        private String stepText_5;
        private String stepText_6;
        private String stepText_7;
        private String stepText_8;
        private String stepText_9;
        private String stepText_10;
        private String stepText_11;
        private String stepText_12;

        /// <summary>
        /// Cluster count of the volume being drawn, used as the denominator for every position;
        /// while it is 0 every paint overload returns before touching clusterGroup, so it must be
        /// set before painting shows anything.
        /// </summary>
        public ulong TotalClusters = 0;

        /// <summary>
        /// Write-only access to the info label; it neither locks nor marshals to the UI thread, and
        /// any exception from the assignment is swallowed.
        /// </summary>
        public String TextInfo
        {
            set {
                try
                {
                    labelTextInfo.Text = value;
                }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Exposes the animation picture so callers can change its image; UpdateCurrentAction
        /// switches its visibility.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit PicAnimation
        {
            get { return picEditAnimation; }
        }

        /// <summary>
        /// Guards writes to labelTextInfo.Text in setInfoText, UpdateAnalyze and the FINISHED,
        /// NO_ACTION and STOPPED cases of UpdateCurrentAction.
        /// </summary>
        private readonly object syncLockTextInfo = new object();

        /// <summary>
        /// Raises Elapsed every 1000 ms on a thread pool thread; PaintTimerTick uses it to flush
        /// buffered cluster colors even when a paint pass did not.
        /// </summary>
        private readonly System.Timers.Timer paintTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// Serializes the three cluster paint passes so only one writes into clusterGroup's buffer
        /// at a time.
        /// </summary>
        private readonly object syncLockPaintClusters = new object();

        /// <summary>
        /// Countdown for the file-extent path: with a start of 100 and a post-decrement test
        /// against 0, that path flushes once per 101 calls (calls 1 to 100 see 100 down to 1, call
        /// 101 sees 0 and resets it).
        /// </summary>
        private int paintCount = 100;

        public ClusterControl()
        {
            // If building the controls or starting the timer throws, InitializeComponent runs
            // again and the timer is left stopped, so only the explicit ApplyBufferedPaint calls
            // will push colors to the screen.
            try
            {
                InitializeComponent();
                paintTimer.Elapsed += PaintTimerTick;
                paintTimer.Start();
            }
            catch (Exception)
            {
                InitializeComponent();
            }

            Localize();
            // Directory paths reported by the file search go to the info label through
            // searchingDirEventHandler, which can run off the UI thread.
            FileSearcher.dirReachedEvent += searchingDirEventHandler;
        }

        void Localize()
        {
            try
            {
                // Every text comes from MainForm.Instance.language, so that instance must exist
                // before this control is constructed; a failure is logged and the remaining
                // strings stay null.
                stepText_1 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.1");
                stepText_2 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.2");
                stepText_3 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.3");
                stepText_4 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.4");
                stepText_5 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.5");
                stepText_6 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.6");
                stepText_7 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.7");
                stepText_8 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.8");
                stepText_9 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.9");
                stepText_10 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.10");
                stepText_11 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.11");
                stepText_12 = MainForm.Instance.language.GetEntry("JalneRia.SectionName.12");

                currentSectionTxt = MainForm.Instance.language.GetEntry("JalneRia.CurrentDriveSection");
            }
            catch (Exception e)
            {
                Logger.LogError(e + " : " + e.StackTrace);
            }
        }

        private void searchingDirEventHandler(String dirReached)
        {
            // Shortens the path to 60 characters before display, e.g. a 100-character path becomes
            // 25 + " ... " + 25 characters.
            setInfoText(CutMiddleOfString(dirReached, 60));
        }

        private delegate void setInfoTextDelegate(String text);

        private void setInfoText(String text)
        {
            // Invoke is synchronous, so the reporting thread waits until the UI thread has set the
            // label.
            if (InvokeRequired)
            {
                Invoke(new setInfoTextDelegate(setInfoText), text);
                return;
            }

            lock (syncLockTextInfo)
            {
                labelTextInfo.Text = text;
            }
        }

        /// <summary>
        /// Shows only the shortened filename in the info label, on the UI thread.
        /// </summary>
        public void UpdateAnalyze(String information, string filename)
        {
            if (InvokeRequired)
            {
                Invoke(new updateDelegate(UpdateAnalyze), information, filename);
                return;
            }
        
            lock (syncLockTextInfo)
            {
                labelTextInfo.Text = CutMiddleOfString(filename, 60);
            }
        }

        public void UpdateCurrentAction(DefragStatusControl.ACTIONS action)
        {
            if (InvokeRequired)
            {
                Invoke(new actionUpdateDelegate(UpdateCurrentAction), action);
                return;
            }

            // Each label key is built from the program name plus a ClusterControl suffix, so all
            // six cases read from one key namespace.
            AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;

            switch (action)
            {
                case DefragStatusControl.ACTIONS.ANALYZING_FILES:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.AnalyzingFile");
                    labelTextInfo.Text = "";
                    picEditAnimation.Visible = false;
                    break;
                case DefragStatusControl.ACTIONS.COLLECTING_FILES:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.ScanningDir");
                    labelTextInfo.Text = "";
                    picEditAnimation.Visible = false;
                    break;
                case DefragStatusControl.ACTIONS.DEFRAGMENTING_FILES:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.DefragFile");
                    // The info label keeps its previous text here, unlike the two scan cases that
                    // clear it; the animation shows only while defragmenting and after finishing.
                    picEditAnimation.Visible = true;
                    break;
                case DefragStatusControl.ACTIONS.FINISHED:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.Info");
                    lock (syncLockTextInfo)
                    {
                        labelTextInfo.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.Finished");
                    }
                    picEditAnimation.Visible = true;
                    break;
                case DefragStatusControl.ACTIONS.NO_ACTION:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.Info");
                    lock (syncLockTextInfo)
                    {
                        labelTextInfo.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.NoActions");
                    }
                    picEditAnimation.Visible = false;
                    break;
                case DefragStatusControl.ACTIONS.STOPPED:
                    groupInfoControl.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.Info");
                    lock (syncLockTextInfo)
                    {
                        labelTextInfo.Text = lang.GetEntry(Commons.JetVersion.ProgramName + ".ClusterControl.Stopped");
                    }
                    picEditAnimation.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps both ends of a long string and joins them with " ... ": half = (length - 9) / 2,
        /// so for length 60 half is 25 and the result is 55 characters; strings no longer than
        /// length come back unchanged.
        /// </summary>
        public static string CutMiddleOfString(string cutString, int length)
        {
            if (cutString.Length <= length)
                return cutString;

            int half = (length - 9) / 2;

            string left = cutString.Substring(0, half);
            string right = cutString.Substring(cutString.Length - half, half);

            string finalString = String.Format("{0}{1}{2}", left, " ... ", right);

            return finalString;
        }

        /// <summary>
        /// Returns at once: if a pass is running, this map is dropped rather than queued; otherwise
        /// the pass runs on a thread pool thread.
        /// </summary>
        public void PaintClustersAsync(DllHandling.DiskmapDrawStruct[] clusterInfos)
        {
            if (syncLockPaintClustersUsed)
            {
                return;
            }

            ThreadPool.QueueUserWorkItem(o => PaintClustersSync(clusterInfos));
        }

        /// <summary>
        /// Busy marker set inside a pass and cleared in finally; the paint methods read it before
        /// taking the lock and return without painting when it is set.
        /// </summary>
        private bool syncLockPaintClustersUsed = false;
        
        private void PaintClustersSync(DllHandling.DiskmapDrawStruct[] clusterInfos)
        {
            if (syncLockPaintClustersUsed)
            {
                return;
            }

            lock (syncLockPaintClusters)
            {
                try
                {
                    syncLockPaintClustersUsed = true;

                    if (TotalClusters == 0)
                    {
                        return;
                    }

                    if (clusterGroup == null)
                    {
                        return;
                    }

                    // Starts at index 1, so the first entry of the array is never drawn; entries
                    // whose Size and Lcn are both 0 are also skipped.
                    for (int i = 1; i < clusterInfos.Length; i++)
                    {
                        DllHandling.DiskmapDrawStruct data = clusterInfos[i];

                        if (data.Size != 0 || data.Lcn != 0)
                        {
                            ulong startCluster = data.Lcn;
                            // The range is [Lcn, Lcn + Size); with TotalClusters 1000, Lcn 250 and
                            // Size 50 the fractions passed on are 0.25 and 0.30.
                            ulong endCluster = data.Lcn + data.Size;

                            int start = clusterGroup.GetClusterIndexFromPositionPrecent(((double)startCluster) / (double)TotalClusters);
                            int end = clusterGroup.GetClusterIndexFromPositionPrecent(((double)endCluster) / (double)TotalClusters);

                            // Flag bits are tested in priority order, fragmented, moveable, page
                            // file, zero flags, directory, so an entry with Flags 18 (2 and 16) is
                            // GREEN, Flags 16 alone is BLUE, and Flags 4 falls to YELLOW.
                            bool fragmented = (data.Flags & 1) == 1;
                            bool moveable = (data.Flags & 2) == 2;
                            bool pageFile = (data.Flags & 8) == 8;
                            bool directory = (data.Flags & 16) == 16;

                            Clusters.ClusterColor cc;

                            if (fragmented)
                            {
                                cc = Clusters.ClusterColor.RED;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                            else if (moveable)
                            {
                                cc = Clusters.ClusterColor.GREEN;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                            else if (pageFile)
                            {
                                cc = Clusters.ClusterColor.DARK_GREEN;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                            else if (data.Flags == 0)
                            {
                                cc = Clusters.ClusterColor.YELLOW;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                            else if (directory)
                            {
                                cc = Clusters.ClusterColor.BLUE;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                            else
                            {
                                cc = Clusters.ClusterColor.YELLOW;
                                clusterGroup.SetClusterColorBuffered(start, end, cc);
                            }
                        }
                    }

                    // Pushes the buffered colors of this whole map to the display in one step
                    // after all entries are written.
                    clusterGroup.ApplyBufferedPaint();
                }
                catch (Exception e)
                {
                    Logger.LogError(e + " : " + e.StackTrace);
                }
                finally
                {
                    syncLockPaintClustersUsed = false;
                }
            }
        }

        /// <summary>
        /// Runs on the calling thread despite its name; it clears free ranges to NO_COLOR and
        /// leaves flushing to the timer, since it never calls ApplyBufferedPaint.
        /// </summary>
        internal void PaintClustersAsync(List<Win32_API.VolumeFreeClusters> freeClusterses)
        {
            if (syncLockPaintClustersUsed)
            {
                return;
            }

            lock (syncLockPaintClusters)
            {
                try
                {
                    syncLockPaintClustersUsed = true;

                    if (TotalClusters == 0)
                    {
                        return;
                    }

                    if (clusterGroup == null)
                    {
                        return;
                    }

                    // Like the disk map pass, this starts at index 1 and skips the first free
                    // range in the list.
                    for (int i = 1; i < freeClusterses.Count; i++)
                    {
                        Win32_API.VolumeFreeClusters freeClusters = freeClusterses[i];
                        // startLCN is converted to a 64-bit value and ClusterCount is added to
                        // give the exclusive end cluster of the free run.
                        ulong lcn = (ulong)JalneRia.Defragmentation.DefragmentDrives.Helpers.Int64FromLargeInteger(freeClusters.startLCN);
                        ulong end = lcn + (ulong)freeClusters.ClusterCount;

                        int start = clusterGroup.GetClusterIndexFromPositionPrecent(((double)lcn) / (double)TotalClusters);
                        int endI = clusterGroup.GetClusterIndexFromPositionPrecent(((double)end) / (double)TotalClusters);

                        clusterGroup.SetClusterColorBuffered(start, endI, Clusters.ClusterColor.NO_COLOR);
                    }
                }
                catch (Exception e)
                {
                    Logger.LogError(e + " : " + e.StackTrace);
                }
                finally
                {
                    syncLockPaintClustersUsed = false;
                }
            }
        }

        /// <summary>
        /// Paints the extents of one file on the calling thread, coloring all of them RED when
        /// there is more than one extent, GREEN for a single extent, and YELLOW when the file is
        /// not moveable.
        /// </summary>
        internal void PaintClustersAsync(Win32_API.FileClusters fileClusters)
        {
            if (syncLockPaintClustersUsed)
            {
                return;
            }

            lock (syncLockPaintClusters)
            {
                try
                {
                    syncLockPaintClustersUsed = true;

                    if (TotalClusters == 0)
                    {
                        return;
                    }

                    if (clusterGroup == null)
                    {
                        return;
                    }

                    // Holds the previous extent's NextVcn, so each extent's length is its NextVcn
                    // minus the one before it.
                    double offset = 0;

                    for (int i = 0; i < fileClusters.ExtentsCount; i++)
                    {
                        Win32_API.Extent extent = fileClusters.Extents[i];
                        Clusters.ClusterColor clusterType = fileClusters.ExtentsCount > 1 ? Clusters.ClusterColor.RED : Clusters.ClusterColor.GREEN;
                        
                        if (!fileClusters.Moveable)
                        {
                            clusterType = Clusters.ClusterColor.YELLOW;
                        }

                        double lcn = JalneRia.Defragmentation.DefragmentDrives.Helpers.Int64FromLargeInteger(extent.LCN);
                        double vcn = JalneRia.Defragmentation.DefragmentDrives.Helpers.Int64FromLargeInteger(extent.NextVcn);

                        // With extents (NextVcn 10 at LCN 500) then (NextVcn 25 at LCN 100), the
                        // first covers clusters 500 to 510 and the second 100 to 115.
                        double delta = vcn - offset;
                        double lcnE = lcn + delta;
                        offset = vcn;

                        // Both operands are double, so this is a fraction of the volume just as in
                        // the other passes.
                        int start = clusterGroup.GetClusterIndexFromPositionPrecent(lcn / TotalClusters);
                        int end = clusterGroup.GetClusterIndexFromPositionPrecent(lcnE / TotalClusters);
                        clusterGroup.SetClusterColorBuffered(start, end, clusterType);
                    }

                    // OPTIMIZATION: Do not repaint to often, because it has too
                    // much impact on overall speed -> 100!!
                    if (paintCount-- <= 0)
                    {
                        paintCount = 100;
                        clusterGroup.ApplyBufferedPaint();
                    }
                }
                catch (Exception e)
                {
                    Logger.LogError(e + " : " + e.StackTrace);
                }
                finally
                {
                    syncLockPaintClustersUsed = false;
                }
            }
        }

        /// <summary>
        /// Flushes the buffer from a second pool work item without taking syncLockPaintClusters, so
        /// it can run while a pass is still writing; errors are logged so the timer keeps firing.
        /// </summary>
        private void PaintTimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            ThreadPool.QueueUserWorkItem(o =>
                                               {
                                                   try
                                                   {
                                                       clusterGroup.ApplyBufferedPaint();
                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       Logger.LogError(ex + " : " + ex.StackTrace);
                                                   }
                                               });
        }

        /// <summary>
        /// Hands the all-green repaint to clusterGroup and logs any failure; it does nothing when
        /// clusterGroup is null.
        /// </summary>
        public void PaintClustersGreen()
        {
            try
            {
                if (clusterGroup != null)
                {
                    clusterGroup.PaintClustersGreen();
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e + " : " + e.StackTrace);
            }
        }

        private delegate void d_SetWorkingSection(int section, float progress);
        /// <summary>
        /// Prefix for the section label, loaded by Localize.
        /// </summary>
        private String currentSectionTxt;

        public void SetWorkingSection(int section, float progress)
        {
            if (InvokeRequired)
            {
                Invoke(new d_SetWorkingSection(SetWorkingSection), section, progress);
                return;
            }

            // A section of 0 or below hides the icon and label; any positive section shows them
            // again.
            if (section <= 0)
            {
                picSection.Visible = lblSection.Visible = false;
                return;
            }
            else
                if (picSection.Visible == false || lblSection.Visible == false)
                    picSection.Visible = lblSection.Visible = true;

            StringBuilder sb = new StringBuilder();
            sb.Append(currentSectionTxt);
            sb.Append(" : ");

            // Sections above 12 match no case, so the label carries only the prefix and
            // percentage.
            switch (section)
            {
                case 1: sb.Append(stepText_1);
                    break;
                case 2: sb.Append(stepText_2);
                    break;
                case 3: sb.Append(stepText_3);
                    break;
                case 4: sb.Append(stepText_4);
                    break;
                case 5: sb.Append(stepText_5);
                    break;
                case 6: sb.Append(stepText_6);
                    break;
                case 7: sb.Append(stepText_7);
                    break;
                case 8: sb.Append(stepText_8);
                    break;
                case 9: sb.Append(stepText_9);
                    break;
                case 10: sb.Append(stepText_10);
                    break;
                case 11: sb.Append(stepText_11);
                    break;
                case 12: sb.Append(stepText_12);
                    break;
            }

            sb.Append("  (");
            // The cast truncates, so progress 42.7 for section 3 gives "prefix : name3  (42%)".
            sb.Append((int)progress);
            sb.Append("%)");

            lblSection.Text = sb.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The whole cluster map is redrawn onto this control's Graphics on every paint;
            // clusterGroup must exist by then.
            clusterGroup.PaintEntireArray(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            // Besides the designer container, each child control is disposed explicitly before the
            // base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && this.Controls != null)
            {
                foreach (Control c in this.Controls)
                    c.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
