// Stand-in for the maker's WinControls framework: SysLabel, a label that can drag its borderless form.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A label with an optional rounded frame (BorderParameters) and text rendering hint; with
    /// IsCanMoveForm the left mouse button drags the form it sits on.
    /// </summary>
    public class SysLabel : Label
    {
        private BorderParameters _borderParameters = new BorderParameters();
        private TextRenderingHint _textRenderingHint = TextRenderingHint.SystemDefault;

        public SysLabel()
        {
            FormMover.Attach(this, () => this.IsCanMoveForm);
        }

        public BorderParameters BorderParameters
        {
            get { return _borderParameters; }
            set { _borderParameters = value ?? new BorderParameters(); this.Invalidate(); }
        }

        public string Format { get; set; }

        public int Index { get; set; }

        public bool IsCanMoveForm { get; set; }

        public TextRenderingHint TextRenderingHint
        {
            get { return _textRenderingHint; }
            set { _textRenderingHint = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = _textRenderingHint;
            BorderParameters bp = _borderParameters;
            if (bp.Visible)
            {
                int w = bp.Width > 0 ? bp.Width : this.Width - 1 - bp.OffsetX;
                int h = bp.Height > 0 ? bp.Height : this.Height - 1 - bp.OffsetY;
                Rectangle rect = new Rectangle(bp.OffsetX, bp.OffsetY, w, h);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = Shapes.RoundRect(rect, bp.Radius))
                using (SolidBrush brush = new SolidBrush(bp.BackColor))
                using (Pen pen = new Pen(bp.Color))
                {
                    e.Graphics.FillPath(brush, path);
                    e.Graphics.DrawPath(pen, path);
                }
                e.Graphics.SmoothingMode = SmoothingMode.Default;
            }
            base.OnPaint(e);
        }
    }
}
