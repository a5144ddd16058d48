/*
 * Renders time-line axis images with GDI+. Draw picks a renderer from AxisType and casts the
 * config with as, so AxisType must match the config's class: a mismatch hands the renderer null
 * and its first member access throws, and an AxisType with no case returns null. Every renderer
 * sizes a bitmap from Area and paints BackColor, with Empty meaning transparent. It then draws its
 * marks and labels and either saves to the file and sets FileName, or encodes PNG into Content and
 * returns the live bitmap in Image. ConvertText formats the numeric Y labels.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

using Microsoft.Graphs.TimeLine.Com;
using Microsoft.Graphs.Common;

namespace Microsoft.Graphs.TimeLine.Axises
{
    public class Axis
    {
        public Axis()
        { }


        public AxisResult Draw(AxisConfigBase _cfg, string _saveFileName)
        {
            AxisResult _result = null;

            switch (_cfg.AxisType)
            {
                case AxisType.MonthX:
                    _result = DrawMonthX(_cfg as AxisMonthConfig, _saveFileName);
                    break;
                case AxisType.DayX:
                    _result = DrawDayX(_cfg as AxisDayConfig, _saveFileName);
                    break;
                case AxisType.NumericY:
                    _result = DrawNumericY(_cfg as AxisNumericConfig, _saveFileName);
                    break;
            }

            return _result;
        }


        #region 月份剖析
        /// <summary>
        /// Draws one mark per day index along X, each day 24 × HourWidth pixels wide; with the
        /// default 0.9 that is 21.6, so mark 10 sits at x = 216, and marks past Area.Width are
        /// clipped.
        /// </summary>
        private AxisResult DrawMonthX(AxisMonthConfig _cfg, string _saveFileName)
        {
            AxisResult _result = new AxisResult();

            //建立背景图片
            Bitmap _image = new Bitmap((int)_cfg.Area.Width, (int)_cfg.Area.Height);
            Graphics _graphics = Graphics.FromImage(_image);
            _graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            //初始化背景底色
            SolidBrush _brush = new SolidBrush(_cfg.BackColor == Color.Empty ? Color.Transparent : _cfg.BackColor);
            _graphics.FillRectangle(_brush, 0, 0, _cfg.Area.Width, _cfg.Area.Height);
            _brush.Dispose();


            //开始画小时刻度
            bool _isPaintShortMark = (_cfg.ShortMarkMinWidth <= 24 * _cfg.HourWidth) ? true : false;    //判断是否显示小时刻度


            //画刻度
            for (int _idx = 0; _idx < _cfg.MarkCount; _idx++)
            {
                // Long marks are index 0 and every index whose 1-based day is a multiple of
                // LongMarkNumerator, except index 29; with the default 5 that is 0, 4, 9, 14, 19
                // and 24. A LongMarkNumerator of 0 throws DivideByZeroException.
                bool _isLongMark = ((_idx + 1) % _cfg.LongMarkNumerator == 0 || _idx == 0) && _idx != 29;

                if (!_isLongMark && !_isPaintShortMark)
                    continue;

                // Long marks are always labelled; short marks are labelled only when the day width
                // reaches ShortMarkShowTextWidth, e.g. 21.6 ≥ 16 with the defaults.
                bool _isPaintText = (!_isLongMark && (24 * _cfg.HourWidth < _cfg.ShortMarkShowTextWidth)) ? false : true;   //判断是否显示刻度文本  


                //画短的线条
                float _markHeight = (_isLongMark ? _cfg.LongMarkHeight : _cfg.ShortMarkHeight);
                float _currentWidth = _idx * _cfg.HourWidth * 24;
                float _currentHeight = _cfg.Area.Height - _markHeight;

                float _pointX = _idx == 0 ? _currentWidth + 1 : _currentWidth;
                float _pointY1 = _cfg.Area.Height;

                Brush _markBrush = new SolidBrush(_cfg.Color);
                Pen _pen = new Pen(_markBrush);

                // The first mark is a rectangle outline 1 pixel wide between x 0 and 1 rather than
                // a single line; its height of Area.Height starts at the mark top, so the part
                // below the bitmap is clipped.
                if (_idx == 0)
                    _graphics.DrawRectangle(_pen, _currentWidth, _currentHeight, _pointX, _pointY1);
                else
                    _graphics.DrawLine(_pen, _currentWidth, _currentHeight, _pointX, _pointY1);

                //画刻度内容
                if (_isPaintText)
                {
                    FontStyle _style = (_isLongMark ? FontStyle.Bold : FontStyle.Regular);
                    Font _font = new Font(_cfg.FontName, _cfg.FontSize, _style, GraphicsUnit.Pixel, 134);
                    string _text = (_idx + 1).ToString();
                    // Shift left of the mark is 3 for the first day, otherwise half the measured
                    // width truncated, minus 2; a 14-pixel-wide "10" gives 5. Every label sits a
                    // fixed 22 pixels above the bottom.
                    float _indentX = (_idx == 0) ? 3 : (int)(_graphics.MeasureString(_text, _font).Width / 2) - 2;
                    _graphics.DrawString(_text, _font, _markBrush, _currentWidth - _indentX, _pointY1 - 22.0F, StringFormat.GenericDefault);
                    _font.Dispose();

                }
                _pen.Dispose();
                _markBrush.Dispose();
            }

            _graphics.Dispose();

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
        #endregion


        #region 日剖析
        /// <summary>
        /// Splits the width into 24 / Step blocks with integer division: Step 4 gives 6 blocks and
        /// Step 5 gives 4 blocks covering 20 hours. Step 0 throws DivideByZeroException, and a Step
        /// above 24 leaves only the two frame lines.
        /// </summary>
        private AxisResult DrawDayX(AxisDayConfig _cfg, string _saveFileName)
        {
            AxisResult _result = new AxisResult();

            //建立背景图片
            Bitmap _image = new Bitmap((int)_cfg.Area.Width, (int)_cfg.Area.Height);
            Graphics _graphics = Graphics.FromImage(_image);
            _graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


            //初始化背景底色
            SolidBrush _brush = new SolidBrush(_cfg.BackColor == Color.Empty ? Color.Transparent : _cfg.BackColor);
            _graphics.FillRectangle(_brush, 0, 0, _cfg.Area.Width, _cfg.Area.Height);
            _brush.Dispose();

            // Lines use MarkColor and labels use Color; both fall back to Gray when Empty.
            _brush = new SolidBrush(_cfg.MarkColor == Color.Empty ? Color.Gray : _cfg.MarkColor);
            Pen _pen = new Pen(_brush);
            _brush.Dispose();

            int _countX = 24 / _cfg.Step;
            // Float division: an Area.Width of 500 over 6 blocks gives blocks about 83.33 pixels
            // wide.
            float _stepX = _cfg.Area.Width / _countX;
            for (int _idx = 0; _idx < _countX; _idx++)
            {
                float _currentWidth = _idx * _stepX;
                float _currentHeight = _cfg.Area.Height / 2;

                float _pointX = ((_idx + 1) * _stepX);
                float _pointY1 = _cfg.Area.Height;

                // Tick one pixel inside the right end of each block, from mid-height to the
                // bottom; OffsetX shifts these ticks only, not the labels or frame lines.
                _graphics.DrawLine(_pen, _pointX - 1 + _cfg.OffsetX, _currentHeight, _pointX - 1 + _cfg.OffsetX, _pointY1);

                //写文字
                Font _font = new Font(_cfg.FontName, _cfg.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                _brush = new SolidBrush(_cfg.Color == Color.Empty ? Color.Gray : _cfg.Color);
                // Label is the hour at the block's end, 4, 8 … 24 for Step 4, centered across the
                // block with its top at mid-height.
                string _text = ((_idx + 1) * _cfg.Step).ToString();
                SizeF _stringSize = _graphics.MeasureString(_text, _font);
                float _indentX = (_stepX - _stringSize.Width) / 2;
                _graphics.DrawString(_text, _font, _brush, _currentWidth + _indentX, _currentHeight, StringFormat.GenericDefault);
                _brush.Dispose();
                _font.Dispose();
            }

            _graphics.DrawLine(_pen, 0, _cfg.Area.Height / 2, _cfg.Area.Width - 1, _cfg.Area.Height / 2);
            _graphics.DrawLine(_pen, _cfg.Area.Width - 1, 0, _cfg.Area.Width - 1, _cfg.Area.Height);

            _graphics.Dispose();
            _pen.Dispose();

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
        #endregion


        #region Y坐标剖析
        /// <summary>
        /// 创建Y轴
        /// </summary>
        private AxisResult DrawNumericY(AxisNumericConfig _cfg, string _saveFileName)
        {
            AxisResult _result = new AxisResult();

            float _width = _cfg.Area.Width;
            float _height = _cfg.Area.Height;
            float _indentX = _cfg.IndentX;
            float _indentY = _cfg.IndentY;
            float _stepY = _cfg.StepY;
            // Row count as a float, e.g. Area.Height 200, IndentY 0 and StepY 20 give 10; rows
            // whose top would rise above IndentY are skipped below.
            float _countY = (_height - _indentY) / _stepY;

            Font _font = new Font(_cfg.FontName, _cfg.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            // Column width per coordinate in multi-coordinate mode, truncated to int: IndentX 50
            // and Area.Width 500 with 2 coordinates give 225.
            int _offset = (int)((_width - _indentX) / _cfg.Coords.Count);

            //建立背景图片
            Bitmap _image = new Bitmap((int)_width, (int)_height);
            Graphics _graphics = Graphics.FromImage(_image);

            _graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


            //初始化背景底色
            SolidBrush _brush = new SolidBrush(_cfg.BackColor == Color.Empty ? Color.Transparent : _cfg.BackColor);
            _graphics.FillRectangle(_brush, 0, 0, _width, _height);
            _brush.Dispose();

            _brush = new SolidBrush(_cfg.MarkColor == Color.Empty ? Color.Gray : _cfg.MarkColor);
            Pen _pen = new Pen(_brush);
            _brush.Dispose();

            //画左侧竖线
            if (_cfg.Coords.Count > 1)
                _graphics.DrawLine(_pen, _indentX, 0, _indentX, _height);


            for (int _idx = 0; _idx < _cfg.Coords.Count; _idx++)
            {
                //例子：0,100,Red,1
                string[] _temps = _cfg.Coords[_idx].Split(',');
                // Each entry must split on commas into at least four fields; fewer throw
                // IndexOutOfRangeException. The numbers are parsed with the current culture, and a
                // comma decimal separator cannot be used because commas split the fields.
                float _min = float.Parse(_temps[0]);
                float _step = float.Parse(_temps[1]);
                int _moreLineCount = int.Parse(_temps[3]);

                _brush = new SolidBrush(GraphicsTool.ConvertToColor(_temps[2]));
                Pen _spcPen = new Pen(_brush, 1);

                // Rows run from 0 through the row count minus the fourth field, inclusive; the
                // second loop fills the bottom rows left over with "---".
                for (int _i = 0; _i <= (_countY - _moreLineCount); _i++)
                {
                    //有多坐标画带颜色的文字
                    if (_cfg.Coords.Count > 1)
                    {
                        //显示文本
                        string _text = ConvertText(_min + (_i * _step));

                        SizeF _textSize = _graphics.MeasureString(_text, _font);
                        float _currentPointX = _indentX + _idx * _offset;
                        // Row i's top edge, counted up from the bottom and lifted by the "---"
                        // rows: with height 200, StepY 20 and a fourth field of 1, row 0 spans 161
                        // to 181 and the strip from 181 down holds "---".
                        float _currentPointY = _height - (_i + 1) * _stepY - (_moreLineCount * _stepY) + 1;

                        float _currentPointY2 = _height - (_i * _stepY) - (_moreLineCount * _stepY);


                        float _indentW = (_offset - _textSize.Width) / 2;
                        float _indentH = (_stepY - _textSize.Height) / 2;

                        if (_currentPointY >= _indentY)
                        {
                            // Each visible row draws a full-width grid line at its top and a
                            // column separator from this coordinate's left edge to the bottom, so
                            // later coordinates redraw the shared grid lines.
                            _graphics.DrawLine(_pen, _indentX, _currentPointY, _width, _currentPointY);
                            // When there are "---" rows, the first value row also gets a line at
                            // its bottom edge to separate it from that strip.
                            if (_i == 0 && _moreLineCount > 0)
                                _graphics.DrawLine(_pen, _indentX, _currentPointY2 + 1, _width, _currentPointY2 + 1);

                            _graphics.DrawLine(_pen, _currentPointX, _currentPointY, _currentPointX, _height);
                            _graphics.DrawString(_text, _font, _brush, _currentPointX + _indentW, _currentPointY + _indentH, StringFormat.GenericDefault);
                        }
                    }

                    //单坐标只画基础文字
                    if (_cfg.Coords.Count <= 1)
                    {
                        string _text = ConvertText(_min + (_i * _step));
                        SizeF _textSize = _graphics.MeasureString(_text, _font);
                        float _pointX = _width - 8;
                        float _pointX2 = _width;
                        // Single-coordinate mode puts 8-pixel ticks at the right edge with labels
                        // right-aligned before them. i = 0 gives y = height + 1, which fails the
                        // check, so min itself is not drawn; with height 200 and StepY 20 the
                        // ticks run from 181 up to 1.
                        float _pointY = _height - (_i * _stepY) + 1;
                        float _indentH = _textSize.Height / 2;
                        if (_pointY < _height && Convert.ToInt32(_pointY) > 0)
                        {
                            _graphics.DrawLine(_pen, _pointX, _pointY, _pointX2, _pointY);
                            _graphics.DrawString(_text, _font, _brush, _pointX - _textSize.Width - 2, _pointY - _indentH + 1, StringFormat.GenericDefault);
                        }
                    }
                }


                for (int _i = 0; _i < _moreLineCount; _i++)
                {
                    if (_cfg.Coords.Count > 1)
                    {
                        string _text = "---";
                        SizeF _textSize = _graphics.MeasureString(_text, _font);
                        float _currentPointX = _indentX + _idx * _offset;
                        float _currentPointY = _height - (_i + 1) * _stepY + 1;

                        float _indentW = (_offset - _textSize.Width) / 2;
                        float _indentH = (_stepY - _textSize.Height) / 2;

                        if (_currentPointY >= _indentY)
                        {
                            _graphics.DrawString(_text, _font, _brush, _currentPointX + _indentW, _currentPointY + _indentH, StringFormat.GenericDefault);
                        }
                    }
                }
                _spcPen.Dispose();
                _brush.Dispose();
            }


            _graphics.Dispose();
            _pen.Dispose();
            _font.Dispose();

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


        private string ConvertText(float _value)
        {
            // Whole values print without decimals; others are rounded to 3 places through double,
            // so 0.3f, held as about 0.30000001, prints as 0.3 and 0.12345 prints as 0.123.
            if (_value == (int)_value)
                return _value.ToString();
            else
                return Math.Round(_value, 3).ToString();
        }
        #endregion
    }
}
