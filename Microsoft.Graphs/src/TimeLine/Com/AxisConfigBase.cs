/*
 * Settings shared by every axis config: image area, renderer selection, colors, font and offset.
 * Axis.Draw reads AxisType to choose the renderer that uses the rest.
 */
using System.Drawing;

namespace Microsoft.Graphs.TimeLine.Com
{
    public class AxisConfigBase
    {
        #region 用于水平或垂直剖析转化
        private string m_direction = "x";

        public string Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        private AreaConfig m_area = new AreaConfig();

        /// <summary>
        /// Each instance starts with its own AreaConfig, 500 × 50 by default; setting it to null
        /// makes every renderer throw.
        /// </summary>
        public AreaConfig Area
        {
            get { return m_area; }
            set { m_area = value; }
        }
        #endregion


        #region 公共的
        private AxisType m_axisType;

        public AxisType AxisType
        {
            get { return m_axisType; }
            set { m_axisType = value; }
        }


        /// <summary>
        /// 线条颜色
        /// </summary>
        private Color m_color = Color.Black;

        /// <summary>
        /// Used for the month marks and labels and for the day labels; the day renderer falls back
        /// to Gray on Empty, the month renderer does not.
        /// </summary>
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        private Color m_markColor = Color.Gray;

        /// <summary>
        /// Line color for the day and numeric renderers, Gray when Empty.
        /// </summary>
        public Color MarkColor
        {
            get { return m_markColor; }
            set { m_markColor = value; }
        }


        /// <summary>
        /// 字体大小
        /// </summary>
        private int m_fontSize = 10;

        /// <summary>
        /// Read as pixels, since every renderer builds its font with GraphicsUnit.Pixel.
        /// </summary>
        public int FontSize
        {
            get { return m_fontSize; }
            set { m_fontSize = value; }
        }


        /// <summary>
        /// 刻度字体
        /// </summary>
        private string m_fontName = "Arial";

        public string FontName
        {
            get { return m_fontName; }
            set { m_fontName = value; }
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        private Color m_backColor = Color.Empty;

        /// <summary>
        /// Empty, the default, paints a transparent background.
        /// </summary>
        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }


        /// <summary>
        /// X轴偏移量
        /// </summary>
        private int m_offsetX = 0;

        /// <summary>
        /// Shifts only the day axis's hour ticks.
        /// </summary>
        public int OffsetX
        {
            get { return m_offsetX; }
            set { m_offsetX = value; }
        }
        #endregion
    }
}
