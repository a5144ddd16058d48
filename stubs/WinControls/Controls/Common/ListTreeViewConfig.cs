// Stand-in for the maker's WinControls framework: the tree settings a grid's designer sets (ListTreeViewConfig, MarkSign).
using System.Drawing;

namespace Microsoft.WinControls.Common
{
    /// <summary>
    /// Tree-view settings of a grid, as the designer files set them.
    /// </summary>
    public class ListTreeViewConfig
    {
        public string ChildListName { get; set; }
        public object CollapsedValue { get; set; }
        public string EcIconPropertyName { get; set; }
        public object ExpandedValue { get; set; }
        public int Indent { get; set; }
        public MarkSign MarkSign { get; set; }
        public string ParentPropertyName { get; set; }
        public string RowSpanPropertyName { get; set; }
        public string StatusPropertyName { get; set; }
    }

    /// <summary>
    /// The expand/collapse mark of a tree row.
    /// </summary>
    public class MarkSign
    {
        public Color FillColor { get; set; }
        public int OffstX { get; set; }
        public int OffstY { get; set; }
        public Size Size { get; set; }
        public MarkSignType Type { get; set; }
    }
}
