// Stand-in for the maker's WinControls framework: the rounded-rectangle path the controls paint with.
using System.Drawing;
using System.Drawing.Drawing2D;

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
    }
}
