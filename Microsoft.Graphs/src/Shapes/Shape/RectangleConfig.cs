/*
 * Settings bag for a rectangle shape: size, which sides get a border, border color and opacity,
 * fill color, and how many parts each axis is split into. It adds these to the ShapeConfig base
 * and holds no logic; each property only reads and writes its field.
 */
using System.Drawing;

using Microsoft.Graphs.Shapes.Com;

namespace Microsoft.Graphs.Shapes.Shape
{
    public class RectangleConfig : ShapeConfig
    {
        /// <summary>
        /// 线条类型
        /// </summary>
        private string m_borderType = "solid";

        /// <summary>
        /// Line style name for the outer border, default "solid"; MarkBorderType holds the same
        /// kind of value for the mark lines.
        /// </summary>
        public string BorderType
        {
            get { return m_borderType; }
            set { m_borderType = value; }
        }


        private int m_offsetX = 0;

        public int OffsetX
        {
            get { return m_offsetX; }
            set { m_offsetX = value; }
        }

        
        /// <summary>
        /// 宽度
        /// </summary>
        private float m_width = 20;

        /// <summary>
        /// Width and Height are floats defaulting to 20, while OffsetX is an int.
        /// </summary>
        public float Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        /// <summary>
        /// 高度
        /// </summary>
        private float m_height = 20;

        public float Height
        {
            get { return m_height; }
            set { m_height = value; }
        }


        /// <summary>
        /// 矩形四个边的边框属性
        /// </summary>
        private string m_borderMask = "trbl";

        public string BorderMask
        {
            get { return m_borderMask; }
            set { m_borderMask = value; }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        private Color m_borderColor = Color.Silver;

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }

        /// <summary>
        /// 边框透明度（0-完全透明，255-完全不透明）
        /// </summary>
        private int m_borderTransparentValue = 80;

        /// <summary>
        /// The setter stores any int as given; nothing here keeps it within 0 to 255.
        /// </summary>
        public int BorderTransparentValue
        {
            get { return m_borderTransparentValue; }
            set { m_borderTransparentValue = value; }
        }


        /// <summary>
        /// 填充颜色
        /// </summary>
        private Color m_fillColor = Color.Silver;

        /// <summary>
        /// FillColor and BorderColor both default to Silver.
        /// </summary>
        public Color FillColor
        {
            get { return m_fillColor; }
            set { m_fillColor = value; }
        }

        /// <summary>
        /// 刻度线的边框类型
        /// </summary>
        private string m_markBorderType = "solid";

        public string MarkBorderType
        {
            get { return m_markBorderType; }
            set { m_markBorderType = value; }
        }

        /// <summary>
        /// 横轴一共划分几份
        /// </summary>
        private int m_splitCountX = 1;

        /// <summary>
        /// The defaults of 1 leave each axis as one undivided part.
        /// </summary>
        public int SplitCountX
        {
            get { return m_splitCountX; }
            set { m_splitCountX = value; }
        }

        /// <summary>
        /// 纵轴一共划分几份
        /// </summary>
        private int m_splitCountY = 1;

        public int SplitCountY
        {
            get { return m_splitCountY; }
            set { m_splitCountY = value; }
        }
    }
}
