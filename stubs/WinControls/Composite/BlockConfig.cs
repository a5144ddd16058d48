// Stand-in for the maker's WinControls framework: the block configuration of the composite controls (BlockConfig, BlockType).
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.WinControls.Composite.BaseBlock
{
    /// <summary>
    /// How a navigator block shows its data.
    /// </summary>
    public enum BlockType
    {
        List,
        Tree
    }

    /// <summary>
    /// Look of a block's title bar.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BlockHeaderStyle
    {
        public BlockHeaderStyle()
        {
            Font = new Font("宋体", 9f);
            Height = 24;
        }

        public Font Font { get; set; }

        public int Height { get; set; }

        public int OffsetY { get; set; }
    }

    /// <summary>
    /// Look of a block's body.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BlockBodyStyle
    {
        public BlockBodyStyle()
        {
            Font = new Font("宋体", 9f);
            BackColor = Color.White;
            BorderColor = Color.Gainsboro;
        }

        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }
    }

    /// <summary>
    /// A block of a composite control: its look, its code and title, and for navigator blocks
    /// how its rows are shown (list or tree) and chosen.
    /// </summary>
    public class BlockConfig
    {
        public BlockConfig()
        {
            Header = new BlockHeaderStyle();
            Body = new BlockBodyStyle();
        }

        public BlockHeaderStyle Header { get; set; }

        public BlockBodyStyle Body { get; set; }

        /// <summary>
        /// Names the block for the query side, e.g. "brand" or "class".
        /// </summary>
        public string Code { get; set; }

        public string Title { get; set; }

        public BlockType BlockType { get; set; }

        /// <summary>
        /// The block takes the height left over by the other blocks.
        /// </summary>
        public bool IsAutoFill { get; set; }

        public bool IsMutilSelect { get; set; }

        /// <summary>
        /// A click on the title collapses or expands the block.
        /// </summary>
        public bool IsCanSwitch { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        /// <summary>
        /// Tree blocks: the row's own id, its parent's id, and the parent id of the top rows.
        /// </summary>
        public string PrimaryMember { get; set; }

        public string ParentMember { get; set; }

        public object RootValue { get; set; }

        public bool IsInitExpanded { get; set; }
    }
}
