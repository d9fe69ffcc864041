// Stand-in for the maker's folder visualiser plug-in: lists the folders of a chosen folder by
// the space they take, largest first.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AbFlexTrans;

namespace Obrotia.Plugins.FolderVisualizer
{
    public class SpaceExplorer : UserControl
    {
        private readonly Label path = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public SpaceExplorer(LanguageInfo language)
        {
            var choose = new Button { Text = "Choose folder...", Dock = DockStyle.Left, AutoSize = true };
            choose.Click += (s, e) => ChooseFolder();
            var top = new Panel { Dock = DockStyle.Top, Height = 30 };
            top.Controls.Add(path);
            top.Controls.Add(choose);
            list.Columns.Add("Folder", 320);
            list.Columns.Add("Size", 110, HorizontalAlignment.Right);
            list.Columns.Add("Share", 80, HorizontalAlignment.Right);
            Controls.Add(list);
            Controls.Add(top);
        }

        private void ChooseFolder()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ShowFolder(dialog.SelectedPath);
                }
            }
        }

        /// <summary>Measures the folders of the given folder in the background and lists them.</summary>
        public void ShowFolder(string folder)
        {
            path.Text = folder + " ...";
            list.Items.Clear();
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) => e.Result = Directory.GetDirectories(folder)
                .Select(d => Tuple.Create(Path.GetFileName(d), Measure(new DirectoryInfo(d))))
                .Concat(new[] { Tuple.Create("(files)", new DirectoryInfo(folder).GetFiles().Sum(f => f.Length)) })
                .OrderByDescending(t => t.Item2).ToList();
            worker.RunWorkerCompleted += (s, e) =>
            {
                var sizes = (System.Collections.Generic.List<Tuple<string, long>>)e.Result;
                long total = Math.Max(1, sizes.Sum(t => t.Item2));
                path.Text = folder;
                foreach (var size in sizes)
                {
                    list.Items.Add(new ListViewItem(new[] { size.Item1, (size.Item2 / 1048576.0).ToString("N1") + " MB",
                        (100.0 * size.Item2 / total).ToString("N1") + " %" }));
                }
            };
            worker.RunWorkerAsync();
        }

        private static long Measure(DirectoryInfo folder)
        {
            try
            {
                return folder.GetFiles().Sum(f => f.Length)
                       + folder.GetDirectories().Where(d => (d.Attributes & FileAttributes.ReparsePoint) == 0).Sum(d => Measure(d));
            }
            catch (UnauthorizedAccessException)
            {
                return 0;
            }
        }
    }
}
