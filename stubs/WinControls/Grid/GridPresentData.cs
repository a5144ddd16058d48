// Stand-in for the maker's WinControls framework: the grid presentation model (GridPresentData, GridColumnData, CustomColumType).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.WinControls.ComModel
{
    /// <summary>
    /// Kind of a grid column built from a GridColumnData.
    /// </summary>
    public enum CustomColumType
    {
        TextBoxColumn,
        CheckBoxColumn
    }

    /// <summary>
    /// Layout of a grid: its columns, the key and check property names and the row type.
    /// </summary>
    public class GridPresentData
    {
        public GridPresentData()
        {
            Columns = new List<GridColumnData>();
        }

        public string PrimaryName { get; set; }

        public string ParentName { get; set; }

        public string CheckName { get; set; }

        public Type DataObjectType { get; set; }

        public List<GridColumnData> Columns { get; set; }
    }

    /// <summary>
    /// One column of a GridPresentData.
    /// </summary>
    public class GridColumnData
    {
        public GridColumnData()
        {
            MinWidth = 5;
        }

        public CustomColumType ColumnType { get; set; }

        public string HeaderText { get; set; }

        public Type DataType { get; set; }

        public string DataPropertyName { get; set; }

        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public string Format { get; set; }

        public int MinWidth { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public bool ReadOnly { get; set; }

        public DataGridViewContentAlignment ContentAlign { get; set; }

        public DataGridViewAutoSizeColumnMode AutoSizeMode { get; set; }
    }
}
