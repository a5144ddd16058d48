// Stand-in for the maker's WinControls framework: the SetOffset column extension of the DataGrid namespace.
using System.Windows.Forms;

namespace Microsoft.WinControls.Default.DataGrid
{
    public static class GridColumnExtension
    {
        /// <summary>
        /// Moves the cell text of the column by x pixels to the right and y pixels down.
        /// </summary>
        public static void SetOffset(this DataGridViewColumn _column, int _x, int _y = 0)
        {
            Padding _padding = _column.DefaultCellStyle.Padding;
            _column.DefaultCellStyle.Padding = new Padding(_x, _y, _padding.Right, _padding.Bottom);
        }
    }
}
