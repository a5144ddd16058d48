// Stand-in for the maker's WinControls framework: the rounded frame the controls paint themselves with.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    internal static class Shapes
    {
        /// <summary>
        /// A rectangle with corners of the given radius (a plain rectangle for radius 0).
        /// </summary>
        public static GraphicsPath RoundRect(Rectangle _rect, int _radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = System.Math.Min(_radius * 2, System.Math.Min(_rect.Width, _rect.Height));
            if (d <= 0)
            {
                path.AddRectangle(_rect);
                return path;
            }
            path.AddArc(_rect.X, _rect.Y, d, d, 180, 90);
            path.AddArc(_rect.Right - d, _rect.Y, d, d, 270, 90);
            path.AddArc(_rect.Right - d, _rect.Bottom - d, d, d, 0, 90);
            path.AddArc(_rect.X, _rect.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Paints the control as a rounded box: the corners outside it in its parent's colour,
        /// the inside in _back and, unless _border is empty, the outline in _border.
        /// </summary>
        public static void PaintRoundFrame(Control _control, Graphics g, int _radius, Color _back, Color _border)
        {
            Color outside = _control.Parent != null ? _control.Parent.BackColor : SystemColors.Control;
            g.Clear(outside.A == 255 ? outside : SystemColors.Control);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = RoundRect(new Rectangle(0, 0, _control.Width - 1, _control.Height - 1), _radius))
            {
                using (SolidBrush brush = new SolidBrush(_back))
                {
                    g.FillPath(brush, path);
                }
                if (_border != Color.Empty)
                {
                    using (Pen pen = new Pen(_border))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
        }
    }
}
