/*
 * Draws one line series onto the chart's Graphics. Draw first calls CreateHotPoints, which maps
 * each data point to pixel coordinates, paints the point markers and tip texts, and adds tipped
 * points to the chart's hot point list. It then joins the mapped points either with straight
 * segments in DrawLines or with a cardinal spline in DrawCurves. Because markers and tips are
 * painted first, the lines are drawn over them. Both line renderers can draw a wider, half-alpha
 * shadow stroke beneath the main stroke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Com = Microsoft.Graphs.Charts.Core.Com;
using Common = Microsoft.Graphs.Common;

namespace Microsoft.Graphs.Charts.Core.Shape
{
    /// <summary>
    /// 线条
    /// </summary>
    public class Line
    {
        public static void Draw(Graphics _g, Bitmap _img, Main.ChartConfig _cfgChart, Com.ShapeConfig _shapeCFG, List<Common.HotPointData> _chartHotPoints)
        {
            // The shape config must be a LineConfig; any other type gives null here, and
            // CreateHotPoints then throws NullReferenceException.
            LineConfig cfg = _shapeCFG as LineConfig;
            List<Common.HotPointData> hotPoints = CreateHotPoints(_g, _cfgChart, cfg, _chartHotPoints);

            // CurveRate 0 selects straight segments; any other value, e.g. 0.5, is passed on as
            // the spline tension.
            if (cfg.CurveRate == 0)
            {
                DrawLines(_g, _img, cfg, hotPoints);
            }
            else
            {
                DrawCurves(_g, _img, cfg, hotPoints);
            }
        }

        /// <summary>
        /// 创建热点
        /// 根据坐标系统和热点点位，计算出x,y坐标
        /// </summary>
        /// <param name="_g"></param>
        /// <param name="_cfgChart">图形全局配置</param>
        /// <param name="_shapeCFG">当前类图形配置</param>
        /// <param name="_chartHotPoints">图形热点配置集合</param>
        private static List<Common.HotPointData> CreateHotPoints(Graphics _g, Main.ChartConfig _cfgChart, LineConfig _shapeCFG, List<Common.HotPointData> _chartHotPoints)
        {
            List<Common.HotPointData> result = new List<Common.HotPointData>();
            Com.CoordinateSystem cfg = _cfgChart.CoordinateSystem;//图形全局坐标系统
            Com.CoordinateSystem shapeCS = _shapeCFG.CoordinateSystem;//单个shape的坐标系统
            // A shape without its own coordinate system is scaled against the chart's, which maps
            // values one to one onto pixels when ChartStartY and ChartEndY are 0.
            if (shapeCS == null)
            {
                shapeCS = cfg;//使用全局坐标系统
            }
            float hotPointR = _shapeCFG.HotPointR;
            int chartStartY = _shapeCFG.ChartStartY;
            int chartEndY = _shapeCFG.ChartEndY;
            // With ChartEndY set, data is pushed down by the gap between the chart height and
            // ChartEndY. Example: MaxY 100, ChartEndY 80 gives vp 20.
            float vp = chartEndY > 0 ? cfg.MaxY - chartEndY : 0;//显示空白空间

            float allWidth = 0;
            float scaleW = 0;
            float scaleH = 0;
            float shapeMinX = 0;
            float shapeMaxY = 0;

            // The scales map the shape's value range onto the chart's pixel range minus the top
            // and bottom margins. Example: a 400×200 chart with margins 0 and a shape with X 0–10
            // and Y 0–100 gives scaleW 40 and scaleH 2. A shape range of zero width or height
            // makes the float division yield Infinity or NaN instead of throwing.
            if (!_shapeCFG.IsProcessed)
            {
                allWidth = cfg.MaxX - cfg.MinX;
                // ChartStartY only shrinks the usable height; only ChartEndY also shifts points,
                // through vp.
                float allHeight = (cfg.MaxY - cfg.MinY) - chartStartY - chartEndY;
                scaleW = shapeCS.MaxX - shapeCS.MinX;
                scaleH = shapeCS.MaxY - shapeCS.MinY;
                scaleW = allWidth / scaleW;
                scaleH = allHeight / scaleH;
                shapeMinX = shapeCS.MinX;
                shapeMaxY = shapeCS.MaxY;
            }

            int i = 0;
            foreach (Com.PointConfig p in _shapeCFG.Points)
            {
                Common.HotPointData hp = new Common.HotPointData();
                // Y is flipped because pixel rows grow downward: with the scales above, point (5,
                // 25) maps to x 200 and y (100 − 25) × 2 = 150, plus vp.
                if (!_shapeCFG.IsProcessed)
                {
                    hp.X = (p.X - shapeMinX) * scaleW;
                    hp.Y = ((shapeMaxY - p.Y) * scaleH) + vp;
                }
                else
                {
                    // Points already marked as processed are taken as pixel positions; only vp is
                    // added.
                    hp.X = p.X;
                    hp.Y = p.Y + vp;
                }
                hp.R = _shapeCFG.HotPointR;
                // Keeps the source PointConfig so consumers of the hot point can read the original
                // values.
                hp.Data = p;
                result.Add(hp);

                // Only the exact string "1" draws markers. Each marker is a circle of radius
                // HotPointR centred on the mapped point, outlined and filled in the point's color
                // or, when that is empty, the line's color.
                if (_shapeCFG.IsShowPoint == "1")
                {
                    Color c = p.Color.IsEmpty ? _shapeCFG.Color : p.Color;
                    using (Pen pen = new Pen(c, 1))
                        _g.DrawEllipse(pen, hp.X - hotPointR, hp.Y - hotPointR, 2 * hotPointR, 2 * hotPointR);
                    using (Brush brush = new SolidBrush(c))
                        _g.FillEllipse(brush, hp.X - hotPointR, hp.Y - hotPointR, 2 * hotPointR, 2 * hotPointR);
                }

                // Points with a non-empty Tip get a label, are added to the chart's hot point list
                // and advance i. Untipped points do none of these, so the tb/bt alternation counts
                // tipped points only.
                if (!string.IsNullOrEmpty(p.Tip))
                {
                    Color c = p.Color.IsEmpty ? _shapeCFG.Color : p.Color;
                    string s = p.Tip;
                    Font f = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                    float x = 0;
                    float y = 0;
                    // Offsets are relative to the marker's top-left corner: t puts the text 10
                    // pixels above and to the left, b just below, and m near the centre. tb
                    // alternates above then below, starting with above, and bt does the reverse.
                    switch (_shapeCFG.TipPosition)
                    {
                        case "t":
                            x = hp.X - hotPointR - 10;
                            y = hp.Y - hotPointR - 10;
                            break;
                        case "m":
                            x = hp.X - hotPointR - 2;
                            y = hp.Y - hotPointR - 3;
                            break;
                        case "b":
                            x = hp.X - hotPointR - 10;
                            y = hp.Y + hotPointR + 1;
                            break;
                        case "tb":
                            x = hp.X - hotPointR - 10;
                            if (i % 2 == 0)
                            {
                                y = hp.Y - hotPointR - 10;
                            }
                            else
                            {
                                y = hp.Y + hotPointR + 1;
                            }
                            break;
                        case "bt":
                            x = hp.X - hotPointR - 10;
                            if (i % 2 != 0)
                            {
                                y = hp.Y - hotPointR - 10;
                            }
                            else
                            {
                                y = hp.Y + hotPointR + 1;
                            }
                            break;
                        // Any other value is read as an integer pixel offset added to the m
                        // position, e.g. TipPosition "5" with HotPointR 5 at y 100 gives 100 − 5 −
                        // 3 + 5 = 97. Null or empty adds 0, and non-numeric text makes int.Parse
                        // throw FormatException.
                        default:
                            x = hp.X - hotPointR - 2;
                            var y1 = hp.Y - hotPointR - 3;
                            var y2 = !string.IsNullOrEmpty(_shapeCFG.TipPosition) ? int.Parse(_shapeCFG.TipPosition) : 0;
                            y = y1 + y2;
                            break;
                    }

                    Brush b = new SolidBrush(c);
                    _g.DrawString(s, f, b, x, y, StringFormat.GenericDefault);
                    b.Dispose();
                    f.Dispose();

                    // Goes into the chart-wide list that Chart.Draw returns, whereas result holds
                    // every point of this series.
                    _chartHotPoints.Add(hp);

                    i++;
                }
            }

            // Returned in Points order, one entry per data point whether tipped or not; the
            // renderers join the points in this order.
            return result;
        }

        /// <summary>
        /// 线条
        /// </summary>
        /// <param name="_g"></param>
        /// <param name="_img"></param>
        /// <param name="_shapeCFG">当前类图形配置</param>
        /// <param name="_hotPoints"></param>
        private static void DrawLines(Graphics _g, Bitmap _img, LineConfig _shapeCFG, List<Common.HotPointData> _hotPoints)
        {
            // Draws one segment per consecutive pair, so n points give n − 1 segments and fewer
            // than two points draw nothing.
            for (int i = 0; i < _hotPoints.Count - 1; i++)
            {
                Common.HotPointData p = _hotPoints[i];
                Common.HotPointData np = _hotPoints[i + 1];

                string type = _shapeCFG.Type;
                Color col = _shapeCFG.Color;

                Pen pen = null;
                // The shadow is on when IsDrawShadow is null, empty or "1". It is drawn before the
                // main stroke of the same segment, at half the alpha and ShadowOffsetWidth pixels
                // wider: TransparentValue 127, Width 1 and offset 2 give alpha 63 and width 3.
                if (string.IsNullOrEmpty(_shapeCFG.IsDrawShadow) || _shapeCFG.IsDrawShadow == "1")
                {
                    pen = Microsoft.Graphs.Common.GraphicsTool.CreatePen(type, Color.FromArgb(_shapeCFG.TransparentValue * 50 / 100, col), _shapeCFG.Width + _shapeCFG.ShadowOffsetWidth);
                    _g.DrawLine(pen, p.X, p.Y, np.X, np.Y);
                    pen.Dispose();
                }

                // The main stroke uses TransparentValue directly as alpha, which must lie in 0–255
                // or Color.FromArgb throws ArgumentException.
                pen = Microsoft.Graphs.Common.GraphicsTool.CreatePen(type, Color.FromArgb(_shapeCFG.TransparentValue, col), _shapeCFG.Width);

                _g.DrawLine(pen, p.X, p.Y, np.X, np.Y);
                pen.Dispose();
            }
        }

        /// <summary>
        /// 曲线
        /// </summary>
        /// <param name="_g"></param>
        /// <param name="_img"></param>
        /// <param name="_shapeCFG"></param>
        /// <param name="_hotPoints"></param>
        private static void DrawCurves(Graphics _g, Bitmap _img, LineConfig _shapeCFG, List<Common.HotPointData> _hotPoints)
        {
            // A series with fewer than four points draws no curve at all, not even straight
            // segments.
            if (_hotPoints.Count < 4)
                return;//不符合规则

            Point[] ps = new Point[_hotPoints.Count];

            for (int i = 0; i < _hotPoints.Count; i++)
            {
                Common.HotPointData p = _hotPoints[i];
                // Coordinates are truncated toward zero, e.g. 12.7 becomes 12, so a curve can sit
                // up to a pixel off its markers.
                ps[i] = new Point() { X = (int)p.X, Y = (int)p.Y };
            }

            var type = _shapeCFG.Type;
            var col = _shapeCFG.Color;

            Pen pen = null;
            if (string.IsNullOrEmpty(_shapeCFG.IsDrawShadow) || _shapeCFG.IsDrawShadow == "1")
            {
                pen = Microsoft.Graphs.Common.GraphicsTool.CreatePen(type, Color.FromArgb(_shapeCFG.TransparentValue * 50 / 100, col), _shapeCFG.Width + _shapeCFG.ShadowOffsetWidth);
                // The whole series is drawn in one spline call, so the curve passes through every
                // point with smooth joins; the shadow follows the same rule as in DrawLines.
                _g.DrawCurve(pen, ps, _shapeCFG.CurveRate);
                pen.Dispose();
            }

            pen = Microsoft.Graphs.Common.GraphicsTool.CreatePen(type, Color.FromArgb(_shapeCFG.TransparentValue, col), _shapeCFG.Width);

            _g.DrawCurve(pen, ps, _shapeCFG.CurveRate);
            pen.Dispose();
        }
    }
}
