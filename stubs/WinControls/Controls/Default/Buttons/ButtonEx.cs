// Stand-in for the maker's WinControls framework: ButtonEx, a flat button painted with its own colours.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default.Buttons
{
    /// <summary>
    /// A System.Windows.Forms.Button painted flat: rounded by Radius, in BackColor/BorderColor,
    /// MouseOver* colours under the mouse, Focus* colours when focused (unless IgnoreFocused) and
    /// Disabled* colours when disabled; the Tip/CornerTip badge shows its count when set.
    /// </summary>
    public class ButtonEx : Button
    {
        private bool m_mouseOver;
        private Color _borderColor = Color.Silver;

        public ButtonEx()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.CornerTip = new ButtonCornerTip();
            this.Tip = new ButtonTip();
            this.FlatStyle = FlatStyle.Flat;
        }

        public AnchorStyles ArcAnchor { get; set; }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        public ButtonCornerTip CornerTip { get; private set; }
        public ButtonTip Tip { get; private set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color DisableForeColor { get; set; }
        public FlatStyle FaltStyle { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusBorderColor { get; set; }
        public Color FocusForeColor { get; set; }
        public bool IgnoreFocused { get; set; }
        public bool IgnoreMouseOver { get; set; }
        public bool IgnoreMouseOverOffset { get; set; }
        public int ImageGrayLevelWhenDisable { get; set; }
        public int ImageOffsetX { get; set; }
        public int ImageOffsetY { get; set; }
        public bool IsAloneLayoutImage { get; set; }
        public bool IsCallMouseDownWhenEnter { get; set; }
        public bool IsHideVriticalBorder { get; set; }
        public bool IsIgnoreBrushBorder { get; set; }
        public bool IsIgnoreEnter { get; set; }
        public bool IsProcessImageWhenDisable { get; set; }
        public bool IsProcessTransparentBackground { get; set; }
        public bool IsShowTip { get; set; }
        public Color MouseOverBackColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverForeColor { get; set; }
        public int Radius { get; set; }
        public int TextOffsetX { get; set; }
        public int TextOffsetY { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            m_mouseOver = true;
            base.OnMouseEnter(e);
            this.Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            m_mouseOver = false;
            base.OnMouseLeave(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = this.BackColor;
            Color border = _borderColor;
            Color fore = this.ForeColor;
            if (!this.Enabled)
            {
                back = Pick(this.DisabledBackColor, back);
                border = Pick(this.DisabledBorderColor, border);
                fore = Pick(this.DisableForeColor, SystemColors.GrayText);
            }
            else if (m_mouseOver && !this.IgnoreMouseOver)
            {
                back = Pick(this.MouseOverBackColor, back);
                border = Pick(this.MouseOverBorderColor, border);
                fore = Pick(this.MouseOverForeColor, fore);
            }
            else if (this.Focused && !this.IgnoreFocused)
            {
                back = Pick(this.FocusBackColor, back);
                border = Pick(this.FocusBorderColor, border);
                fore = Pick(this.FocusForeColor, fore);
            }

            Shapes.PaintRoundFrame(this, g, this.Radius, back, this.IsIgnoreBrushBorder ? Color.Empty : border);
            g.TextRenderingHint = this.TextRenderingHint;

            Rectangle textRect = new Rectangle(this.TextOffsetX, this.TextOffsetY, this.Width, this.Height);
            if (this.Image != null)
            {
                Image img = this.Image;
                int ix;
                if (string.IsNullOrEmpty(this.Text))
                {
                    ix = (this.Width - img.Width) / 2;
                }
                else
                {
                    Size ts = TextRenderer.MeasureText(this.Text, this.Font);
                    ix = (this.Width - img.Width - ts.Width - 2) / 2;
                    textRect = new Rectangle(ix + img.Width + 2 + this.TextOffsetX, this.TextOffsetY, ts.Width + 4, this.Height);
                }
                int iy = (this.Height - img.Height) / 2;
                g.DrawImage(img, new Rectangle(ix + this.ImageOffsetX, iy + this.ImageOffsetY, img.Width, img.Height));
                TextRenderer.DrawText(g, this.Text, this.Font, textRect, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            else
            {
                TextRenderer.DrawText(g, this.Text, this.Font, textRect, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }

            if (this.IsShowTip && this.Tip.Count > 0)
            {
                DrawBadge(g, this.Tip.Count.ToString(), this.Tip.BackColor, this.Tip.ForeColor, this.Tip.Font,
                    new Rectangle(this.Width - 2 * this.Tip.Radius + this.Tip.OffseX, this.Tip.OffsetY, 2 * this.Tip.Radius, 2 * this.Tip.Radius), this.Tip.Radius);
            }
            if (this.CornerTip.Value > 0)
            {
                string text = this.CornerTip.Value > this.CornerTip.MinValue ? this.CornerTip.MinValue + "+" : this.CornerTip.Value.ToString();
                DrawBadge(g, text, this.CornerTip.BackColor, this.CornerTip.ForeColor, this.CornerTip.Font,
                    new Rectangle(this.Width - this.CornerTip.Width + this.CornerTip.OffseX, this.CornerTip.OffsetY, this.CornerTip.Width, this.CornerTip.Height), this.CornerTip.Height / 2);
            }
        }

        private static Color Pick(Color _color, Color _default)
        {
            return _color == Color.Empty ? _default : _color;
        }

        private static void DrawBadge(Graphics g, string _text, Color _back, Color _fore, Font _font, Rectangle _rect, int _radius)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = Shapes.RoundRect(_rect, _radius))
            using (SolidBrush brush = new SolidBrush(_back))
            {
                g.FillPath(brush, path);
            }
            g.SmoothingMode = SmoothingMode.Default;
            TextRenderer.DrawText(g, _text, _font ?? SystemFonts.DefaultFont, _rect, _fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }

    /// <summary>
    /// The count badge in a button's corner (shows MinValue+ above MinValue).
    /// </summary>
    public class ButtonCornerTip
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int Height { get; set; }
        public int MinValue { get; set; }
        public int OffsetY { get; set; }
        public int OffseX { get; set; }
        public int Value { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// The round count tip a button shows when IsShowTip is set.
    /// </summary>
    public class ButtonTip
    {
        public Color BackColor { get; set; }
        public int Count { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int OffsetY { get; set; }
        public int OffseX { get; set; }
        public int Radius { get; set; }
    }
}
