/*
 * Collects everything Chart.Draw needs: the coordinate system that sizes the canvas and holds grid
 * steps and areas, the list of shape configs drawn in order, a show-shapes flag and the background
 * color.
 */
using System.Collections.Generic;
using System.Drawing;
using Com = Microsoft.Graphs.Charts.Core.Com;

namespace Microsoft.Graphs.Charts.Core.Main
{
    public class ChartConfig
    {
        private Com.CoordinateSystem m_coordinateSystem;//坐标系统的配置
        /// <summary>
        /// Starts empty rather than null, so a config without shapes draws only the background and
        /// grid.
        /// </summary>
        private List<Com.ShapeConfig> m_shapes = new List<Com.ShapeConfig>();//图形配置
        /// <summary>
        /// Chart.Draw hides shapes only for the exact string "0".
        /// </summary>
        private string m_isShowShape = "1";
        /// <summary>
        /// Transparent by default, which Chart turns into a no-op fill over the new bitmap.
        /// </summary>
        private Color m_backColor = Color.Transparent; //图形的背景色

        public ChartConfig()
        { }

        /// <summary>
        /// 坐标系统配置
        /// </summary>
        public Com.CoordinateSystem CoordinateSystem
        {
            get { return m_coordinateSystem; }
            set { m_coordinateSystem = value; }
        }

        /// <summary>
        /// 图形配置
        /// </summary>
        public List<Com.ShapeConfig> Shapes
        {
            get { return m_shapes; }
            set { m_shapes = value; }
        }

        public string IsShowShape
        {
            get { return m_isShowShape; }
            set { m_isShowShape = value; }
        }

        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }
    }
}
