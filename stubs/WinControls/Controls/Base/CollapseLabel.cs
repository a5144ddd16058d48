// Stand-in for the maker's WinControls framework: CollapseLabel, the title line of a block.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A block title: a SysLabel whose text starts at OffsetX/OffsetY and which can draw a split
    /// line under itself.
    /// </summary>
    public class CollapseLabel : SysLabel
    {
        public CollapseIconType CollapseIcon { get; set; }
        public int CollapseIconOffsetX { get; set; }
        public int CollapseIconOffsetY { get; set; }
        public CollapseIconPosition CollapseIconPosition { get; set; }
        public bool IsCollapsed { get; set; }
        public bool IsShowSplitLine { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public object ParentObject { get; set; }
        public Color SplitLineColor { get; set; }
        public BlockTitleIconType TitleIcon { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TranslateTransform(this.OffsetX, this.OffsetY);
            base.OnPaint(e);
            e.Graphics.ResetTransform();
            if (this.IsShowSplitLine)
            {
                using (Pen pen = new Pen(this.SplitLineColor))
                {
                    e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
                }
            }
        }
    }
}
