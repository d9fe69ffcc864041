// Stand-in for DevExpress Data (sort order of grid columns).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending, Descending }
}
