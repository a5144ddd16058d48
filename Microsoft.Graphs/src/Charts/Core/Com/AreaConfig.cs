/*
 * Holds the settings for one horizontal band that Chart.DrawAreas draws across the full chart
 * width. From and To are pixel Y positions of the band's top and bottom edges, and the fill height
 * is To minus From. Fills are painted before the grid lines and borders after them. A border Y
 * shared by two areas is drawn and labelled only once. FromValue and ToValue are printed 10 px
 * from the left edge, 12 px above their edge, using the border color.
 */
using System.Drawing;

namespace Microsoft.Graphs.Charts.Core.Com
{
    /// <summary>
    /// 区域配置
    /// </summary>
    public class AreaConfig
    {
        /// <summary>
        /// Top edge in image pixels, where Y grows downward. Example: From 20 and To 60 fill a band
        /// 40 px high.
        /// </summary>
        private float m_from;
        private float m_to;
        /// <summary>
        /// -99999 means no label at the From edge.
        /// </summary>
        private float m_fromValue = -99999;
        /// <summary>
        /// Compared with != against the same sentinel as FromValue, so only exactly -99999
        /// suppresses the To label.
        /// </summary>
        private float m_toValue = -99999;
        /// <summary>
        /// Fill color; any alpha it carries is kept, so opaque red covers the grid lines drawn
        /// later only where it is not overlapped.
        /// </summary>
        private Color m_color = Color.Red;
        /// <summary>
        /// Color.Empty draws no border lines or labels.
        /// </summary>
        private Color m_borderColor = Color.Empty;//边框颜色
        /// <summary>
        /// Used as the border pen's alpha; -100 selects 50.
        /// </summary>
        private int m_borderTransparentValue = -100; //边框透明度，-100置空；0-255范围内
        /// <summary>
        /// Pen width in pixels for both border lines of the area.
        /// </summary>
        private int m_borderWidth = 1;

        public AreaConfig()
        {
        }

        /// <summary>
        /// 区域起始位置
        /// </summary>
        public float From
        {
            get
            {
                return this.m_from;
            }
            set
            {
                this.m_from = value;
            }
        }

        /// <summary>
        /// 区域结束位置
        /// </summary>
        public float To
        {
            get
            {
                return this.m_to;
            }
            set
            {
                this.m_to = value;
            }
        }

        /// <summary>
        /// 值（起始）
        /// </summary>
        public float FromValue
        {
            get
            {
                return this.m_fromValue;
            }
            set
            {
                this.m_fromValue = value;
            }
        }

        /// <summary>
        /// 值（结束）
        /// </summary>
        public float ToValue
        {
            get
            {
                return this.m_toValue;
            }
            set
            {
                this.m_toValue = value;
            }
        }

        /// <summary>
        /// 内部色
        /// </summary>
        public Color Color
        {
            get
            {
                return this.m_color;
            }
            set
            {
                this.m_color = value;
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this.m_borderColor;
            }
            set
            {
                this.m_borderColor = value;
            }
        }

        /// <summary>
        /// 边框线宽
        /// </summary>
        public int BorderWidth
        {
            get
            {
                return this.m_borderWidth;
            }
            set
            {
                this.m_borderWidth = value;
            }
        }

        /// <summary>
        /// 边框透明度，-100置空；0-255范围内
        /// </summary>
        public int BorderTransparentValue
        {
            get { return m_borderTransparentValue; }
            set
            {
                // Any value other than -100 goes straight to Color.FromArgb, which throws
                // ArgumentException outside 0-255 when borders are drawn.
                m_borderTransparentValue = value;
            }
        }
    }
}
