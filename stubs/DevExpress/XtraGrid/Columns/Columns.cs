// Stand-in for DevExpress XtraGrid.Columns (grid columns and their sort info).
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column showing the FieldName property of each row, as text, image (picture edit) or check box (check edit).</summary>
    public class GridColumn : Component
    {
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string Caption { get; set; } = "";
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int Width { get; set; } = 75;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
    }
}
