/*
 * Renders a round marker into a square bitmap twice the radius wide. It paints a background disc
 * and a border outline, then adds a decoration picked by FillType: an inner ring, a center dot, a
 * diagonal cross, a solid FillColor disc, or the first character of FillType as text. The bitmap
 * is then either written to the given file with only FileName set, or encoded as PNG into Content
 * and returned live in Image for the caller to dispose.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

using Microsoft.Graphs.Shapes.Com;
using Microsoft.Graphs.Shapes.Main;

namespace Microsoft.Graphs.Shapes.Shape
{
    public class Circle
    {
        /// <summary>
        /// 绘制圆形
        /// </summary>
        /// <param name="_cfg">配置</param>
        /// <returns>绘制圆形的结果类，包含有圆形的流信息</returns>
        public static ShapeResult Draw(CircleConfig _cfg, string _saveFileName)
        {
            ShapeResult _result = new ShapeResult();

            float _r = _cfg.R;
            // Convert.ToInt32 rounds to nearest with ties to even, so R = 5 gives a 10-pixel
            // square and R = 2.25 gives 4.5 and so 4 pixels; an R of 0 or less makes the Bitmap
            // constructor throw.
            int _width = Convert.ToInt32(2 * _r);

            Bitmap _image = new Bitmap(_width, _width);
            Graphics _graphics = Graphics.FromImage(_image);

            _graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            _graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            SolidBrush _brush = new SolidBrush(Color.Transparent);

            float _x = 0;
            float _y = 0;
            // Bounds are one pixel smaller than the image so the right and bottom edges of the
            // outline land inside it; for R = 5 the ellipse spans 0 to 9.
            float _width2 = _width - 1;
            float _height2 = _width - 1;
            _graphics.FillRectangle(_brush, _x, _y, _width2, _height2);

            //画背景色
            _brush.Dispose();
            _brush = new SolidBrush(_cfg.BackColor);
            _graphics.FillEllipse(_brush, _x, _y, _width2, _height2);

            //画边框
            _brush.Dispose();
            _brush = new SolidBrush(_cfg.BorderColor);
            // From here both the pen and _brush carry BorderColor, and the dot and text branches
            // reuse _brush, so they draw in the border color.
            Pen _spcPen = new Pen(_brush, 1);

            _graphics.DrawEllipse(_spcPen, _x, _y, _width2, _height2);

            //填充内容

            switch (_cfg.FillType)
            {
                case "circle":
                    _graphics.DrawEllipse(_spcPen, _x + 2, _y + 2, _width2 - 4, _height2 - 4);
                    break;
                case "dot":
                    _graphics.FillEllipse(_brush, _x + _r - 2, _y + _r - 2, 3, 3);
                    break;
                case "cross":

                    // R·sin 45° is about 3.54 for R = 5, so the two diagonals run from 1.46 to
                    // 7.54, corner to corner of the square inscribed in the circle, with the far
                    // end pulled in by one pixel.
                    float _pX = Convert.ToSingle(_r * Math.Sin((45 * 3.14159) / 180));
                    _graphics.DrawLine(_spcPen, _r - _pX, _r - _pX, _r + _pX - 1, _r + _pX - 1);
                    _graphics.DrawLine(_spcPen, _r - _pX, _r + _pX - 1, _r + _pX - 1, _r - _pX);

                    break;
                default:
                    // Null, empty and "fill" give a solid disc in FillColor; every FillType match
                    // is case-sensitive, so "Fill" falls to the text branch and prints "F".
                    if (string.IsNullOrEmpty(_cfg.FillType) || _cfg.FillType == "fill")
                    {
                        _brush.Dispose();
                        _brush = new SolidBrush(_cfg.FillColor);
                        _graphics.FillEllipse(_brush, _x, _y, _width2, _height2);
                    }
                    else
                    {
                        string _text = _cfg.FillType.Substring(0, 1);
                        Font _font = new Font("Verdana", 8, FontStyle.Regular, GraphicsUnit.Pixel, 111);
                        SizeF _textSize = _graphics.MeasureString(_text, _font);

                        //计算文本矩形起始点
                        float _offsetW = _width - _textSize.Width < 0 ? 0 : (_width - _textSize.Width) / 2;
                        float _offsetH = _width - _textSize.Height < 0 ? 0 : (_width - _textSize.Height) / 2;

                        _graphics.DrawString(_text, _font, _brush, _offsetW, _offsetH, StringFormat.GenericDefault);
                        _font.Dispose();
                    }
                    break;
            }




            _graphics.Dispose();
            _brush.Dispose();
            _spcPen.Dispose();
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
