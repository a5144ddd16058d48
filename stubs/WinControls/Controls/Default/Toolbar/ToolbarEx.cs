// Stand-in for the maker's WinControls framework: ToolbarEx, a tool strip with an optional bottom line.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Default.Toolbar
{
    /// <summary>
    /// A ToolStrip that draws a line in BottomBorderColor along its bottom when IsDrawBottomLine
    /// is set; IsClearTail paints over the default renderer's rounded tail and border.
    /// </summary>
    public class ToolbarEx : ToolStrip
    {
        public ToolbarEx()
        {
            this.Renderer = new ToolbarExRenderer(this);
        }

        public Color BottomBorderColor { get; set; }
        public bool IsClearTail { get; set; }
        public bool IsDrawBottomLine { get; set; }

        protected override void OnRendererChanged(System.EventArgs e)
        {
            base.OnRendererChanged(e);
            if (!(this.Renderer is ToolbarExRenderer))
            {
                this.Renderer = new ToolbarExRenderer(this);
            }
        }

        private class ToolbarExRenderer : ToolStripProfessionalRenderer
        {
            private readonly ToolbarEx owner;

            public ToolbarExRenderer(ToolbarEx _owner)
            {
                this.owner = _owner;
                this.RoundedEdges = false;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (SolidBrush brush = new SolidBrush(e.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                if (!owner.IsClearTail)
                {
                    base.OnRenderToolStripBorder(e);
                }
                if (owner.IsDrawBottomLine)
                {
                    using (Pen pen = new Pen(owner.BottomBorderColor))
                    {
                        e.Graphics.DrawLine(pen, 0, owner.Height - 1, owner.Width, owner.Height - 1);
                    }
                }
            }
        }
    }
}
