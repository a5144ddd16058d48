/*
 * Draws a tooltip box on a transparent bitmap: an outline with 45-degree corner cuts, filled with
 * BackColor, plus an optional triangular arrow on the top or bottom edge. The first letter of
 * ArrowPosition reserves ArrowHeight pixels above or below the box for the arrow, and the full
 * two-letter code sets where along that edge it sits. The outline is drawn first, and the fill is
 * inset by one pixel so it leaves the outline intact. The arrow triangle is then filled across the
 * edge and only its two slanted sides are stroked. The result is saved to a file or returned as
 * PNG bytes.
 */
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

using Microsoft.Graphs.Common;
using Microsoft.Graphs.Shapes.Com;
using Microsoft.Graphs.Shapes.Main;

namespace Microsoft.Graphs.Shapes.Shape
{
    /// <summary>
    /// Draws a tooltip box with cut corners and an optional triangle arrow.
    /// </summary>
    public class TipBox
    {
        public static ShapeResult Draw(TipBoxConfig _cfg, string _saveFileName)
        {
            ShapeResult _result = new ShapeResult();

            // Sizes are truncated to whole pixels, and _width and _height below hold the last
            // pixel indices.
            Bitmap _image = new Bitmap(((int)_cfg.Width), ((int)_cfg.Height));
            Graphics _graphics = Graphics.FromImage(_image);
            _graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


            int _x = 0;
            int _y = 0;
            int _width = ((int)_cfg.Width) - 1;
            int _height = ((int)_cfg.Height) - 1;
            // CornerWidth is how far each diagonal cut reaches along both sides of its corner.
            int _wideAngle = _cfg.CornerWidth;
            int _wideArrow = _cfg.ArrowWidth;
            int _heightArrow = _cfg.ArrowHeight;
            int _sign = 0;

            // Only the first letter picks the side: "t" moves the box down by ArrowHeight, "b"
            // shortens it from the bottom. The arrow's own shape needs the full two-letter code.
            string _position = (string.IsNullOrEmpty(_cfg.ArrowPosition) ? "" : _cfg.ArrowPosition.Substring(0, 1));

            if (_position == "t")
            {
                // The box top starts at ArrowHeight, which leaves the strip above it free for the
                // arrow tip.
                _y = _cfg.ArrowHeight;
                // The sign pushes the arrow edge ends 1 pixel out so the border does not cross the
                // box edge.
                _sign = -1;
            }
            else if (_position == "b")
            {
                // The box bottom moves up by ArrowHeight, which leaves the strip below it free for
                // the arrow tip.
                _height -= _cfg.ArrowHeight;
                _sign = 1;
            }

            SolidBrush _brush = new SolidBrush(Color.Transparent);
            _graphics.FillRectangle(_brush, 0, 0, _cfg.Width, _cfg.Height);

            //画边框
            Pen _spcPen = GraphicsTool.CreatePen("solid", Color.FromArgb(80, _cfg.BorderColor), 1);
            // The outline is a 45-degree cut at each corner plus four straight sides, in the
            // border colour at alpha 80.
            _graphics.DrawLine(_spcPen, _x, _y + _wideAngle, _x + _wideAngle, _y);
            _graphics.DrawLine(_spcPen, _x, _height - _wideAngle, _x + _wideAngle, _height);
            _graphics.DrawLine(_spcPen, _width - _wideAngle, _y, _width, _y + _wideAngle);
            _graphics.DrawLine(_spcPen, _width - _wideAngle, _height, _width, _height - _wideAngle);
            _graphics.DrawLine(_spcPen, _x + _wideAngle, _y, _width - _wideAngle, _y);
            _graphics.DrawLine(_spcPen, _x + _wideAngle, _height, _width - _wideAngle, _height);
            _graphics.DrawLine(_spcPen, _x, _y + _wideAngle, _x, _height - _wideAngle);
            _graphics.DrawLine(_spcPen, _width, _y + _wideAngle, _width, _height - _wideAngle);
            //矩形的点
            _x++;
            _y++;
            _width--;
            _height--;

            // These corners use the coordinates just moved 1 pixel inward on every side, so the
            // filled polygon lies inside the outline and does not paint over it.
            Point[] _points = new Point[8];
            _points[0] = new Point(_x, _y + _wideAngle);
            _points[1] = new Point(_x + _wideAngle, _y);
            _points[2] = new Point(_width - _wideAngle, _y);
            _points[3] = new Point(_width, _y + _wideAngle);
            _points[4] = new Point(_width, _height - _wideAngle);
            _points[5] = new Point(_width - _wideAngle, _height);
            _points[6] = new Point(_x + _wideAngle, _height);
            _points[7] = new Point(_x, _height - _wideAngle);
            //画矩形区域
            _brush.Dispose();
            _brush = new SolidBrush(_cfg.BackColor);

            _graphics.FillPolygon(_brush, _points);

            // Worked example for "tc" with Width 100, Height 50, ArrowHeight 8 and ArrowWidth 10.
            // The box spans y 8 to 49 and the inset top is 9. The middle is 1 + 97/2 = 49, which
            // gives base points at x 44 and 54 on y 9 and the tip at 49,1.
            _points = new Point[3];
            // An unknown or empty code leaves all three points at the origin, so nothing visible
            // is drawn.
            switch (_cfg.ArrowPosition)
            {

                // Corner arrows start where the corner cut ends and run ArrowWidth along the edge.
                // The tip is level with the inset left or right side, ArrowHeight beyond the box
                // edge.
                case "tl":
                    _points[0] = new Point(_x + _wideAngle, _y);
                    _points[1] = new Point(_x, _y - _heightArrow);
                    _points[2] = new Point(_x + _wideAngle + _wideArrow, _y);
                    break;
                case "tc":
                    // The centred arrow sits mid-width; integer halving can shift it by 1 pixel.
                    _points[0] = new Point(_x + (_width - _x) / 2 - _wideArrow / 2, _y);
                    _points[1] = new Point(_x + (_width - _x) / 2, _y - _heightArrow);
                    _points[2] = new Point(_x + (_width - _x) / 2 + _wideArrow / 2, _y);
                    break;
                case "tr":
                    _points[0] = new Point(_width - _wideAngle - _wideArrow, _y);
                    _points[1] = new Point(_width, _y - _heightArrow);
                    _points[2] = new Point(_width - _wideAngle, _y);
                    break;
                case "bl":
                    _points[0] = new Point(_x + _wideAngle, _height);
                    _points[1] = new Point(_x, _height + _heightArrow);
                    _points[2] = new Point(_x + _wideAngle + _wideArrow, _height);
                    break;
                case "bc":
                    _points[0] = new Point(_x + (_width - _x) / 2 - _wideArrow / 2, _height);
                    _points[1] = new Point(_x + (_width - _x) / 2, _height + _heightArrow);
                    _points[2] = new Point(_x + (_width - _x) / 2 + _wideArrow / 2, _height);
                    break;
                case "br":
                    _points[0] = new Point(_width - _wideAngle - _wideArrow, _height);
                    _points[1] = new Point(_width, _height + _heightArrow);
                    _points[2] = new Point(_width - _wideAngle, _height);
                    break;
            }

            _brush.Dispose();
            _brush = new SolidBrush(_cfg.BackColor);
            // Filling the triangle after the outline paints over the outline between the base
            // points, which opens the box into the arrow.
            _graphics.FillPolygon(_brush, _points);

            // Moving the base ends onto the outline row joins the arrow sides to the box border;
            // in the "tc" example they move from y 9 to y 8. When there is no top or bottom arrow,
            // the sign is 0.
            _points[0].Y = _points[0].Y + _sign;
            _points[2].Y = _points[2].Y + _sign;

            //画边框
            _graphics.DrawLine(_spcPen, _points[0], _points[1]);
            // Only the two slanted sides are stroked, with the same alpha-80 pen, and the base
            // stays open.
            _graphics.DrawLine(_spcPen, _points[1], _points[2]);

            _graphics.Dispose();
            _brush.Dispose();
            _spcPen.Dispose();

            // A file name saves and disposes the bitmap and sets only FileName. An empty name
            // returns the PNG bytes together with the open Bitmap, which the caller then owns.
            if (!string.IsNullOrEmpty(_saveFileName))
            {
                _image.Save(_saveFileName);
                _image.Dispose();
                _result.FileName = _saveFileName;
            }
            else
            {
                MemoryStream _ms = new MemoryStream();
                _image.Save(_ms, ImageFormat.Png);

                _result.Content = _ms.ToArray();
                _result.Image = _image;
            }

            return _result;
        }
    }
}
