// Stand-in for DevExpress XtraGrid GridControl, built on System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ControlNavigator
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Shows the rows of DataSource as its MainView lays them out, in a DataGridView. The rows are
    /// read again when the data source resets or the view's RefreshData is called; ticking a
    /// check column writes the value back into the row object.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = System.Drawing.SystemColors.Window,
            BorderStyle = BorderStyle.None
        };
        object dataSource;
        BaseView mainView;
        bool filling;

        public GridControl()
        {
            Controls.Add(grid);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
                var row = grid.Rows[e.RowIndex].Tag;
                TypeDescriptor.GetProperties(row)[column.FieldName]?.SetValue(row, grid[e.ColumnIndex, e.RowIndex].Value);
            };
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old)
                {
                    old.ListChanged -= OnListChanged;
                }
                dataSource = value;
                if (value is IBindingList list)
                {
                    list.ListChanged += OnListChanged;
                }
                RefreshRows();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
                RefreshRows();
            }
        }

        /// <summary>Index of the current row as shown, or -1 without rows.</summary>
        internal int FocusedRow => grid.CurrentCell?.RowIndex ?? (grid.Rows.Count > 0 ? 0 : -1);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshRows();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged)
            {
                RefreshRows();
            }
        }

        /// <summary>Reads all rows again and lets the view fill the grid, keeping the current row where it can.</summary>
        internal void RefreshRows()
        {
            if (mainView == null)
            {
                return;
            }
            var rows = (ListBindingHelper.GetList(dataSource) as IEnumerable)?.Cast<object>().ToList() ?? new System.Collections.Generic.List<object>();
            var focused = FocusedRow;
            filling = true;
            try
            {
                mainView.Fill(grid, rows);
            }
            finally
            {
                filling = false;
            }
            var column = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (focused >= 0 && focused < grid.Rows.Count && column != null)
            {
                try
                {
                    grid.CurrentCell = grid[column.Index, focused];
                }
                catch (InvalidOperationException)
                {
                    // The grid cannot move its current cell now; it starts on its first row.
                }
            }
        }
    }
}
