/*
 * Holds the settings for one line series: data points, stroke style, color, alpha, width, marker
 * radius, shadow and tip placement. The constructor tags the config as a Line shape so
 * Chart.DrawShape routes it to Line.Draw. Line reads these properties while mapping points and
 * stroking the series, and it compares the string flags against exact values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Com = Microsoft.Graphs.Charts.Core.Com;

namespace Microsoft.Graphs.Charts.Core.Shape
{
    public class LineConfig : Com.ShapeConfig
    {
        /// <summary>
        /// 0 by default, so a new series is drawn as straight segments; any non-zero value makes
        /// Line draw a spline with this tension, which needs at least four points.
        /// </summary>
        private float m_curveRate;
        /// <summary>
        /// Passed to GraphicsTool.CreatePen: "dashed" and "dot" change the pattern, and anything
        /// else is solid.
        /// </summary>
        private string m_type = "solid";
        private List<Com.PointConfig> m_points = new List<Com.PointConfig>();
        private Color m_color = Color.Blue;
        private int m_width = 1;
        /// <summary>
        /// Alpha of the main stroke, 0–255; the shadow uses half of it, so the default 127 gives a
        /// shadow alpha of 63.
        /// </summary>
        private int m_transparentValue = 127;
        /// <summary>
        /// Radius of the markers and hot points; ChartLines.DrawLines overwrites it with the
        /// request's PointR.
        /// </summary>
        private float m_hotPointR = 5;
        /// <summary>
        /// Only "1" draws markers.
        /// </summary>
        private string m_isShowPoint = "1";
        /// <summary>
        /// Null, empty or "1" draw the shadow; any other value turns it off.
        /// </summary>
        private string m_isDrawShadow = "1";
        /// <summary>
        /// 阴影的宽度是在线条基础上增加的像素宽度
        /// </summary>
        private int m_shadowOffsetWidth = 2;
        /// <summary>
        /// "b" puts tips below their markers; Line.CreateHotPoints also handles t, m, tb, bt and
        /// numeric offsets.
        /// </summary>
        private string m_tipPosition = "b";

        public LineConfig()
        {
            // Chart.DrawShape dispatches on this value; without it the series would not be routed
            // to Line.Draw.
            this.ShapeType = Com.ShapeType.Line;
        }

        /// <summary>
        /// 线条类型
        /// </summary>
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// 曲线曲率
        /// </summary>
        public float CurveRate
        {
            get { return m_curveRate; }
            set { m_curveRate = value; }
        }

        /// <summary>
        /// 数据点
        /// </summary>
        public List<Com.PointConfig> Points
        {
            get { return m_points; }
            set { m_points = value; }
        }

        /// <summary>
        /// 线条颜色
        /// </summary>
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        /// <summary>
        /// 热点半径
        /// </summary>
        public float HotPointR
        {
            get { return m_hotPointR; }
            set { m_hotPointR = value; }
        }

        /// <summary>
        /// 透明值 
        /// </summary>
        public int TransparentValue
        {
            get { return this.m_transparentValue; }
            set { this.m_transparentValue = value; }
        }

        /// <summary>
        /// 线条宽度
        /// </summary>
        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        /// <summary>
        /// 是否显示热点数据点
        /// </summary>
        public string IsShowPoint
        {
            get { return m_isShowPoint; }
            set { m_isShowPoint = value; }
        }

        /// <summary>
        /// 是否绘制线条下的阴影
        /// </summary>
        public string IsDrawShadow
        {
            get { return this.m_isDrawShadow; }
            set { this.m_isDrawShadow = value; }
        }

        /// <summary>
        /// 阴影的宽度是在线条基础上增加的像素宽度
        /// </summary>
        public int ShadowOffsetWidth
        {
            get
            {
                return this.m_shadowOffsetWidth;
            }
            set
            {
                this.m_shadowOffsetWidth = value;
            }
        }

        public string TipPosition
        {
            get { return m_tipPosition; }
            set
            {
                m_tipPosition = value;
            }
        }
    }
}
