// Stand-in for the maker's WinControls framework: PanelEx, a panel with a plain painted border and header.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// A panel that paints a one-pixel border in BorderColor (sides can be hidden), an optional
    /// header band of HeaderHeight in HeaderBackColor with its bottom line, and rounded corners
    /// when Radius is set. CustomBoderStyle None or IsIgnoreBorder leave the border out.
    /// </summary>
    public class PanelEx : Panel
    {
        private Color _borderColor = Color.Silver;

        public PanelEx()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public AnchorStyles ArcAnchor { get; set; }
        public ArrowDockStyle ArrowDockStyle { get; set; }
        public int ArrowHeight { get; set; }
        public int ArrowOffset { get; set; }
        public int ArrowWidth { get; set; }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        public int BottomBorderIndent { get; set; }
        public CustomBorderStyle CustomBoderStyle { get; set; }
        public Color HeaderBackColor { get; set; }
        public Color HeaderBottomLineColor { get; set; }
        public int HeaderBottomLineOffsetWidth { get; set; }
        public int HeaderBottomLineOffsetX { get; set; }
        public int HeaderBottomLineOffsetY { get; set; }
        public bool HeaderBottomLineVisible { get; set; }
        public int HeaderHeight { get; set; }
        public int HeaderWidth { get; set; }
        public bool IsHideBottomBorder { get; set; }
        public bool IsHideLeftBorder { get; set; }
        public bool IsHideRightBorder { get; set; }
        public bool IsHideTopBorder { get; set; }
        public bool IsIgnoreBorder { get; set; }
        public bool IsIgnoreFillHeaderBackColor { get; set; }
        public int LeftBorderIndent { get; set; }
        public int Radius { get; set; }
        public int RightBorderIndent { get; set; }
        public Color ShadowColor { get; set; }
        public ShadowDirection ShadowDirection { get; set; }
        public int ShadowWidth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int w = this.Width - 1;
            int h = this.Height - 1;
            if (this.HeaderHeight > 0)
            {
                int hw = this.HeaderWidth > 0 ? this.HeaderWidth : this.Width;
                if (!this.IsIgnoreFillHeaderBackColor && this.HeaderBackColor != Color.Empty)
                {
                    using (SolidBrush brush = new SolidBrush(this.HeaderBackColor))
                    {
                        g.FillRectangle(brush, 0, 0, hw, this.HeaderHeight);
                    }
                }
                if (this.HeaderBottomLineVisible)
                {
                    using (Pen pen = new Pen(this.HeaderBottomLineColor))
                    {
                        int y = this.HeaderHeight - 1 + this.HeaderBottomLineOffsetY;
                        int x = this.HeaderBottomLineOffsetX;
                        g.DrawLine(pen, x, y, hw - 1 - x + this.HeaderBottomLineOffsetWidth, y);
                    }
                }
            }
            if (this.IsIgnoreBorder || this.CustomBoderStyle == CustomBorderStyle.None || _borderColor == Color.Empty)
            {
                return;
            }
            using (Pen pen = new Pen(_borderColor))
            {
                if (this.Radius > 0)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    using (GraphicsPath path = Shapes.RoundRect(new Rectangle(0, 0, w, h), this.Radius))
                    {
                        g.DrawPath(pen, path);
                    }
                    g.SmoothingMode = SmoothingMode.Default;
                    return;
                }
                if (!this.IsHideTopBorder) g.DrawLine(pen, this.LeftBorderIndent, 0, w - this.RightBorderIndent, 0);
                if (!this.IsHideBottomBorder) g.DrawLine(pen, this.LeftBorderIndent, h, w - this.RightBorderIndent, h);
                if (!this.IsHideLeftBorder) g.DrawLine(pen, 0, 0, 0, h - this.BottomBorderIndent);
                if (!this.IsHideRightBorder) g.DrawLine(pen, w, 0, w, h - this.BottomBorderIndent);
            }
        }
    }
}
