/*
 * Renders a gridded rectangle into a new bitmap sized from the config, then returns it as a file
 * or as PNG bytes. The whole bitmap is filled with FillColor, and the sides named in BorderMask
 * are drawn with a BorderType pen whose alpha is BorderTransparentValue. Inner column and row
 * lines follow with a MarkBorderType pen. After the last line in each direction, the chosen outer
 * sides are drawn again in solid BorderColor, on top of the grid. Optional text is drawn last, so
 * it sits above every line.
 */
using System;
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
    /// Draws a filled rectangle with selected borders, an inner grid and centred text.
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// 绘制矩形
        /// </summary>
        /// <param name="_cfg">配置</param>
        /// <returns>绘制矩形的结果类，包含有矩形的流信息</returns>
        public static ShapeResult Draw(RectangleConfig _cfg, string _saveFileName)
        {
            ShapeResult _result = new ShapeResult();

            // Sizes are truncated to whole pixels, so 20.9 gives 20.
            int _width = (int)_cfg.Width;
            int _height = (int)_cfg.Height;

            Bitmap _image = new Bitmap(_width, _height);
            Graphics _graphics = Graphics.FromImage(_image);

            float _x = 0;
            float _y = 0;
            // Lines end at the last pixel index, size minus 1, so they stay inside the bitmap. The
            // fill below uses the full size so that no edge column or row is left unfilled.
            float _width2 = _width - 1;
            float _height2 = _height - 1;
            using (Brush _fillBrush = new SolidBrush(_cfg.FillColor))
                _graphics.FillRectangle(_fillBrush, _x, _y, _width, _height);
            // The border colour keeps its RGB but uses the configured alpha.
            Color _color = Color.FromArgb(_cfg.BorderTransparentValue, _cfg.BorderColor.R, _cfg.BorderColor.G, _cfg.BorderColor.B);
            Pen _spcPen = GraphicsTool.CreatePen(_cfg.BorderType, _color, 1);

            //画边框(四遍)
            if (!string.IsNullOrEmpty(_cfg.BorderMask))
            {
                // IndexOf finds the letter anywhere in the mask, so letter order and any other
                // characters make no difference.
                if (_cfg.BorderMask.IndexOf("t") >= 0)
                {
                    _graphics.DrawLine(_spcPen, _x, _y, _width2, _y);
                }
                if (_cfg.BorderMask.IndexOf("r") >= 0)
                {
                    _graphics.DrawLine(_spcPen, _width2, _y, _width2, _height2);
                }
                if (_cfg.BorderMask.IndexOf("b") >= 0)
                {
                    _graphics.DrawLine(_spcPen, _x, _height2, _width2, _height2);
                }
                if (_cfg.BorderMask.IndexOf("l") >= 0)
                {
                    _graphics.DrawLine(_spcPen, _x, _y, _x, _height2);
                }
            }

            //画刻度线


            //竖线步长
            float _stepX = _cfg.Width / _cfg.SplitCountX;
            _spcPen.Dispose();
            _spcPen = GraphicsTool.CreatePen(_cfg.MarkBorderType, _color, 1);
            // Positions are tracked without OffsetX. The offset is added only when a line is
            // drawn, so the right border redrawn below ignores it.
            float _tempX = _x;//中间点

            // SplitCountX parts need SplitCountX-1 inner lines; a value of 1 draws none and 0
            // gives an infinite step.
            for (int i = 0; i < _cfg.SplitCountX - 1; i++)
            {
                _tempX += _stepX;
                _graphics.DrawLine(_spcPen, _tempX + _cfg.OffsetX, _y, _tempX + _cfg.OffsetX, _height2);

                //把终点调整细一些
                if (i == _cfg.SplitCountX - 2)
                {
                    _spcPen.Dispose();
                    // On the last inner line, the sides are drawn again in BorderColor at its own
                    // alpha rather than BorderTransparentValue. With a SplitCountX of 1 this never
                    // runs, and the first borders stay as drawn.
                    _spcPen = GraphicsTool.CreatePen("solid", _cfg.BorderColor, 1);
                    if (!string.IsNullOrEmpty(_cfg.BorderMask) && _cfg.BorderMask.IndexOf("l") >= 0)
                    {
                        _graphics.DrawLine(_spcPen, 0,  _y, 0, _height2);
                    }
                    if (!string.IsNullOrEmpty(_cfg.BorderMask) && _cfg.BorderMask.IndexOf("r") >= 0)
                    {
                        // The right edge is one step past the last inner line, less 1. For
                        // example, Width 100 and SplitCountX 4 give lines at 25, 50 and 75 and a
                        // right edge at 99.
                        _graphics.DrawLine(_spcPen, _tempX + _stepX - 1, _y, _tempX + _stepX - 1, _height2);
                    }
                        
                }
            }

            //横线步长
            float _stepY = _cfg.Height / _cfg.SplitCountY;
            // The current pen is replaced, whether it is the mark pen or the solid pen, so the
            // rows go back to the mark style.
            _spcPen.Dispose();
            _spcPen = GraphicsTool.CreatePen(_cfg.MarkBorderType, _color, 1);
            for (int i = 0; i < _cfg.SplitCountY - 1; i++)
            {
                // This loop moves _y itself, so afterwards _y no longer holds the top edge, and
                // the top redraw uses a literal 0.
                _y = _y + _stepY;
                _graphics.DrawLine(_spcPen, _x, _y, _width2, _y);

                if (i == _cfg.SplitCountY - 2)
                {
                    _spcPen.Dispose();
                    _spcPen = GraphicsTool.CreatePen("solid", _cfg.BorderColor, 1);
                    if (!string.IsNullOrEmpty(_cfg.BorderMask) && _cfg.BorderMask.IndexOf("t") >= 0)
                    {
                        _graphics.DrawLine(_spcPen, _x, 0, _width2, 0);
                    }
                    if (!string.IsNullOrEmpty(_cfg.BorderMask) && _cfg.BorderMask.IndexOf("b") >= 0)
                    {
                        // One step below the last grid line, less one pixel, is the bottom edge.
                        _graphics.DrawLine(_spcPen, _x, _y + _stepY - 1, _width2, _y + _stepY - 1);
                    }
                }
            }


            if (!string.IsNullOrEmpty(_cfg.Text))
            {
                //计算文本的位置
                string _text = _cfg.Text;
                Font _font = new Font(_cfg.FontName, _cfg.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                SizeF _textSize = _graphics.MeasureString(_text, _font);

                //计算文本矩形起始点
                float _offsetW = (_cfg.Width - _textSize.Width) / 2 - 2;
                // The -2 and -1 shift the text up and left. For example, Width 100 and a text
                // width of 40 give an x offset of 28.
                float _offsetH = (_cfg.Height - _textSize.Height) / 2 - 1;

                Brush _brush = new SolidBrush(_cfg.Color);

                // Text larger than the rectangle is pinned to the top-left corner.
                _offsetW = _offsetW < 0 ? 0 : _offsetW;
                _offsetH = _offsetH < 0 ? 0 : _offsetH;

                _graphics.DrawString(_cfg.Text, _font, _brush, _offsetW,
                        _offsetH, StringFormat.GenericDefault);
                _brush.Dispose();
                _font.Dispose();
            }

            // The Graphics and the pen are released before the bitmap is saved or returned.
            _graphics.Dispose();
            _spcPen.Dispose();

            // With a file name, the bitmap is saved there and disposed, and only FileName is set.
            // Without one, the PNG bytes and the still-open Bitmap are returned, and the caller
            // owns that Bitmap.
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
