// Stand-in for DevExpress XtraGrid.Views (the banded grid view and its options), filling a System.Windows.Forms.DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Settings classes that mimic the grid views and their options. BaseView links itself to a
    /// GridControl, whose RefreshRows calls Fill. AdvBandedGridView.Fill turns the visible columns
    /// and the rows, sorted by SortInfo, into DataGridView columns and cells.
    /// </summary>
    public enum ShowButtonModeEnum { Default }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            gridControl?.RefreshRows();
        }

        /// <summary>Reads the rows again from the data source.</summary>
        public void RefreshData()
        {
            gridControl?.RefreshRows();
        }

        internal virtual void Fill(DataGridView grid, List<object> rows)
        {
        }
    }

    public class ViewCollection : List<BaseView>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int RowCount { get; set; } = 1;
        public int RowIndex { get; set; }
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        public BandedGridColumn ColumnByName(string name)
        {
            return this.FirstOrDefault(c => c.Name == name);
        }
    }

    public class OptionsBand
    {
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBand : Component
    {
        public string Caption { get; set; } = "";
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public int Width { get; set; }
    }

    public class BandedGridOptionsCustomization
    {
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class BandedGridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class BandedGridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A read-only list of the rows: one grid column per visible column (band by band), sorted by
    /// SortInfo, cells formatted by each column's DisplayFormat.
    /// </summary>
    public class AdvBandedGridView : Base.BaseView
    {
        public BandedGridViewAppearances Appearance { get; } = new BandedGridViewAppearances();
        public int BandPanelRowHeight { get; set; }
        public List<GridBand> Bands { get; } = new List<GridBand>();
        public BorderStyles BorderStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public BandedGridColumnCollection Columns { get; } = new BandedGridColumnCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public BandedGridOptionsCustomization OptionsCustomization { get; } = new BandedGridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();
        public string PaintStyleName { get; set; }
        public int RowHeight { get; set; }
        public Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        /// <summary>Index of the focused row as shown (after sorting), or -1 without rows.</summary>
        public int FocusedRowHandle => GridControl?.FocusedRow ?? -1;

        static object ValueOf(object row, GridColumn column)
        {
            return TypeDescriptor.GetProperties(row)[column.FieldName]?.GetValue(row);
        }

        internal override void Fill(DataGridView grid, List<object> rows)
        {
            // Bands only choose which columns appear here. No band header row is drawn, and
            // RowIndex and RowCount are ignored, unlike the real banded view, which shows band
            // captions while ShowBands is set and stacks columns in rows.
            var columns = Bands.SelectMany(b => b.Columns).Concat(Columns).Distinct().Where(c => c.Visible).ToList();
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (var c in columns)
            {
                DataGridViewColumn column;
                if (c.ColumnEdit is RepositoryItemCheckEdit)
                {
                    column = new DataGridViewCheckBoxColumn();
                }
                else if (c.ColumnEdit is RepositoryItemPictureEdit)
                {
                    column = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                }
                column.Tag = c;
                column.HeaderText = c.Caption;
                column.Width = c.Width;
                column.FillWeight = Math.Max(1, c.Width);
                // Clicking a header never sorts here, unlike the real grid, where users can sort
                // by clicking a column header.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Only check columns can be edited in this stub. The real view also lets text
                // cells be edited while Editable and AllowEdit hold.
                column.ReadOnly = !(column is DataGridViewCheckBoxColumn && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly);
                if (c.AppearanceCell.Options.UseFont)
                {
                    column.DefaultCellStyle.Font = c.AppearanceCell.Font;
                }
                grid.Columns.Add(column);
            }
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // ShowVertLines, ShowGroupPanel and the even and odd row appearances are ignored here,
            // unlike the real view.
            grid.CellBorderStyle = OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.None;
            grid.RowTemplate.Height = RowHeight > 0 ? RowHeight : grid.RowTemplate.Height;

            IEnumerable<object> ordered = rows;
            IOrderedEnumerable<object> sorted = null;
            foreach (var sort in SortInfo)
            {
                Func<object, object> key = row => ValueOf(row, sort.Column);
                var descending = sort.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(key) : rows.OrderBy(key))
                    : (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
                ordered = sorted;
            }
            foreach (var row in ordered)
            {
                var cells = columns.Select(c =>
                {
                    var value = ValueOf(row, c);
                    if (c.ColumnEdit is RepositoryItemCheckEdit)
                    {
                        return value is bool ? value : false;
                    }
                    return c.ColumnEdit is RepositoryItemPictureEdit ? value as Image : (object)c.DisplayFormat.GetDisplayText(value);
                }).ToArray();
                grid.Rows[grid.Rows.Add(cells)].Tag = row;
            }
        }
    }
}
