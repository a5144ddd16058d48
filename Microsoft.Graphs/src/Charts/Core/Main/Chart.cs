/*
 * Renders a chart into a bitmap. Draw sizes the canvas from the coordinate system's maxima, then
 * DrawCoordinateSystem paints the background, area bands, grid lines and area borders, and
 * DrawShape hands each shape config to its renderer. Draw stores the config in m_config before any
 * shape is drawn, because DrawShape passes that field on to Line.Draw rather than taking the
 * config as an argument. While drawing, the shape renderers append hot points for tipped data
 * points to the result's list. The finished image is either written to a file or returned as PNG
 * bytes together with the live bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Common = Microsoft.Graphs.Common;
using System.Drawing.Drawing2D;
using System.IO;
using Com = Microsoft.Graphs.Charts.Core.Com;

namespace Microsoft.Graphs.Charts.Core.Main
{
    /// <summary>
    /// 图形管理类
    /// </summary>
    public class Chart
    {
        /// <summary>
        /// Exposed through the CoordinateSystem property; Draw reads the coordinate system from the
        /// config it is given, not from this field.
        /// </summary>
        private Com.CoordinateSystem m_coordinateSystem;
        /// <summary>
        /// Set by Draw and read by DrawShape, so it holds the config of the most recent Draw call.
        /// </summary>
        private ChartConfig m_config;

        public Chart()
        { }

        public Com.CoordinateSystem CoordinateSystem
        {
            get { return m_coordinateSystem; }
            set { m_coordinateSystem = value; }
        }

        /// <summary>
        /// 绘图开始
        /// </summary>
        /// <param name="_cfg">图形配置</param>
        /// <param name="_saveFileName">图形保存路径</param>
        public ChartResult Draw(ChartConfig _cfg, string _saveFileName)
        {
            this.m_config = _cfg;//准备配置信息

            ChartResult result = new ChartResult();//准备结果集
            result.HotPoints = new List<Common.HotPointData>();//热点信息集

            // Canvas size is the coordinate system maxima truncated to int, e.g. MaxX 400.9 by
            // MaxY 300 gives 400×300; a zero or negative size makes the Bitmap constructor throw
            // ArgumentException.
            Bitmap img = new Bitmap((int)_cfg.CoordinateSystem.MaxX, (int)_cfg.CoordinateSystem.MaxY);//准备画布
            Graphics g = Graphics.FromImage(img);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            //绘制坐标系
            DrawCoordinateSystem(g, _cfg);

            // The quality settings are applied only after the coordinate system is drawn, so
            // background, areas and grid use default smoothing while shapes are anti-aliased.
            g.SmoothingMode = SmoothingMode.HighQuality;//设置输出优化配置
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            // Only the exact string "0" hides shapes; null, empty or any other value draws them.
            // The background and grid are drawn either way.
            if (_cfg.IsShowShape != "0")
            {
                //绘制图形
                foreach (Com.ShapeConfig shapeCFG in _cfg.Shapes)
                {
                    // Each renderer draws onto g and adds its tipped points to result.HotPoints,
                    // which is the list returned to the caller.
                    DrawShape(g, img, shapeCFG, result.HotPoints);
                }
            }

            // Disposed before saving so all drawing into the bitmap is finished; the bitmap itself
            // stays valid.
            g.Dispose();

            //保存图片或者输出为二进制信息
            if (!string.IsNullOrEmpty(_saveFileName))
            {
                // With a path the bitmap is saved and disposed here, so the result carries only
                // the file name and no image or bytes.
                img.Save(_saveFileName);
                img.Dispose();
                result.FileName = _saveFileName;
            }
            else
            {
                // Without a path the result carries both the PNG bytes and the undisposed bitmap,
                // so the caller owns the bitmap and must dispose it.
                MemoryStream ms = new MemoryStream();
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                result.Content = ms.ToArray();
                result.Image = img;
            }

            return result;
        }

        /// <summary>
        /// 绘制坐标系
        /// </summary>
        /// <param name="_g"></param>
        /// <param name="_cfg"></param>
        private void DrawCoordinateSystem(Graphics _g, ChartConfig _cfg)
        {
            //背景		
            if (_cfg.BackColor != Color.Empty)
            {
                var bkgColor = _cfg.BackColor;
                // A color named Transparent is replaced by white with alpha 0, so the fill leaves
                // the canvas pixels unchanged.
                if (_cfg.BackColor.Name.Equals("Transparent"))
                {
                    var tColor = Color.White;
                    bkgColor = Color.FromArgb(0, tColor.R, tColor.G, tColor.B);//必须调用此方法逆向转换，否则会变粉色
                }

                // Fills the whole canvas from the origin, using the same MaxX and MaxY that sized
                // the bitmap.
                using (Brush bkgBrush = new SolidBrush(bkgColor))
                    _g.FillRectangle(bkgBrush, 0, 0, _cfg.CoordinateSystem.MaxX, _cfg.CoordinateSystem.MaxY);
            }

            //区域
            if (_cfg.CoordinateSystem.Areas != null)
            {
                // Area fills come after the background and their borders last, so the borders
                // sit above the fills and grid.
                this.DrawAreas(_g, _cfg, false);
            }

            // X draws vertical lines at each X step, Y draws horizontal lines at each Y step.
            this.DrawAxisXY(_g, _cfg, "X");
            this.DrawAxisXY(_g, _cfg, "Y");

            //区域
            if (_cfg.CoordinateSystem.Areas != null)
            {
                this.DrawAreas(_g, _cfg, true);
            }
        }

        /// <summary>
        /// Paints horizontal bands spanning the full width, one per area, from pixel row From down
        /// to row To; it is called once for fills and once for borders. In border mode each
        /// distinct y is drawn and labelled only once, tracked in drawList, so an area whose From
        /// equals the previous area's To shares a single line. Example: areas 0–50 and 50–120 draw
        /// lines at y 0, 50 and 120, three in all, not four.
        /// </summary>
        private void DrawAreas(Graphics _g, ChartConfig _cfg, bool _isBorder)
        {
            List<float> drawList = new List<float>();
            foreach (Com.AreaConfig area in _cfg.CoordinateSystem.Areas)
            {
                float x = 0;//区域起始X
                float y = area.From;//区域起始Y
                float w = _cfg.CoordinateSystem.MaxX;//区域终止X(Width)
                float h = area.To;//区域终止Y(Height)
                Color c = area.Color;//颜色
                Color bc = area.BorderColor;//边框颜色

                // Band height is To minus From, e.g. From 40 and To 100 fill a 60-pixel band.
                if (!_isBorder)
                {
                    using (Brush fill = new SolidBrush(c))
                        _g.FillRectangle(fill, x, y, w - x, h - y);
                }
                else
                {
                    // Areas with an empty BorderColor get no line and no label.
                    if (area.BorderColor != Color.Empty)
                    {
                        c = area.BorderColor;
                        // BorderTransparentValue -100 selects a default alpha of 50; any other
                        // value is used as the alpha and must lie in 0–255 or FromArgb throws
                        // ArgumentException.
                        Pen pen = new Pen(Color.FromArgb(area.BorderTransparentValue == -100 ? 50 : area.BorderTransparentValue, c.R, c.G, c.B), area.BorderWidth);
                        Brush fb = new SolidBrush(bc);

                        Font font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel, 111);
                        // The first area to claim a y draws its line and From label; later areas
                        // with the same y skip both, so their FromValue is never shown.
                        if (!drawList.Contains(y))
                        {
                            _g.DrawLine(pen, x, y, w, y);
                            drawList.Add(y);

                            // FromValue -99999 suppresses the label; otherwise the label is drawn
                            // at x 10, 12 pixels above the line, matching the 12-pixel font.
                            if (area.FromValue != -99999)
                                _g.DrawString(area.FromValue.ToString(), font, fb, 10, y - 12, StringFormat.GenericDefault);
                        }
                        if (!drawList.Contains(h))
                        {
                            _g.DrawLine(pen, x, h, w, h);
                            drawList.Add(h);

                            // Same rule for the lower edge: ToValue -99999 draws the line without
                            // a label.
                            if (area.ToValue != -99999)
                                _g.DrawString(area.ToValue.ToString(), font, fb, 10, h - 12, StringFormat.GenericDefault);
                        }
                        pen.Dispose();
                        fb.Dispose();
                        font.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 绘图，X轴和Y轴的画刷配置应该可以共用，绘制方式有细微的差别
        /// </summary>
        /// <param name="_g"></param>
        /// <param name="_cfg"></param>
        /// <param name="_type"></param>
        private void DrawAxisXY(Graphics _g, ChartConfig _cfg, string _type)
        {
            float start = 0;
            float end = 0;
            float step = 0;
            Com.CoordinateSystem cs = _cfg.CoordinateSystem;

            if (_type == "X")
            {
                start = cs.MinX;
                end = cs.MaxX;
                step = cs.StepX;
            }
            else
            {
                start = cs.MinY;
                end = cs.MaxY;
                step = cs.StepY;
            }

            // A zero step would make count infinite, and a negative one gives no lines, so both
            // skip the grid for this axis.
            if (step <= 0)
            {
                return;//步距不存在
            }

            // Count is the number of steps in the range and may be fractional, e.g. MaxX 400, MinX
            // 0 and StepX 60 give 6.67, so i runs from 0 to 6.
            float count = (end - start) / step;//需要划分的数量

            for (int i = 0; i <= count; i++)
            {
                float sX = 0;
                float sY = 0;
                float eX = 0;
                float eY = 0;
                if (_type == "X")
                {
                    // Lines are placed from pixel 0 regardless of MinX, one pixel before each
                    // multiple of the step; with StepX 50 they fall at x 49, 99, 149 and so on.
                    sX = i * step - 1;
                    sY = 0;
                    eX = i * step - 1;
                    eY = cs.MaxY;
                }
                else
                {
                    sX = 0;
                    sY = i * step - 1;
                    eX = cs.MaxX;
                    eY = i * step - 1;
                }

                // The first and last positions are skipped so no line lands on the canvas edges.
                // The last one is skipped only when count is whole: 400/50 = 8 draws lines for i 1
                // to 7, while 6.67 draws i 1 to 6.
                if (i != 0 && i != count)
                {
                    //创建钢笔
                    Brush hatch = new HatchBrush(HatchStyle.SolidDiamond, _cfg.CoordinateSystem.AxisColor, Color.Transparent);
                    // The hatch brush with a transparent background turns each line into a dotted
                    // pattern in AxisColor; a pen and brush are created and disposed for every
                    // line.
                    Pen pen = new Pen(hatch);
                    //绘制辅助线
                    _g.DrawLine(pen, sX, sY, eX, eY);
                    pen.Dispose();
                    hatch.Dispose();
                }
            }
        }

        private void DrawShape(Graphics _g, Bitmap _img, Com.ShapeConfig _shapeCFG, List<Common.HotPointData> _points)
        {
            // Only line shapes are rendered; any other ShapeType falls through, draws nothing and
            // adds no hot points.
            switch (_shapeCFG.ShapeType)
            {
                case Com.ShapeType.Line:
                    Shape.Line.Draw(_g, _img, this.m_config, _shapeCFG, _points);
                    break;
            }
        }
    }
}
