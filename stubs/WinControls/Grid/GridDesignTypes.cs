// Stand-in for the maker's WinControls framework: the designer-only types of DataGridViewEx (view mode, disabled-cell mode, list-view item sizes).
using System.ComponentModel;

namespace Microsoft.WinControls.Default.DataGrid
{
    /// <summary>
    /// How the grid presents its rows; the designers name the plain grid view in several ways.
    /// </summary>
    public enum GridViewMode
    {
        Default,
        Grid,
        Normal,
        DataGridView,
        列表显示
    }

    /// <summary>
    /// How a disabled row is shown and whether it can still be edited.
    /// </summary>
    public enum CellDisableMode
    {
        Default,
        None,
        CurrentCell,
        显示不可用样式与控制不可用
    }

    /// <summary>
    /// Item sizes of the grid's list view.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridListViewItemParameters
    {
        public int Height { get; set; }

        public int Width { get; set; }

        public int Radius { get; set; }

        public int Space { get; set; }
    }
}
