/*
 * Month-axis settings read by DrawMonthX; the width thresholds here are compared with the day
 * width 24 × HourWidth.
 */
using Microsoft.Graphs.TimeLine.Com;

namespace Microsoft.Graphs.TimeLine.Axises
{
    public class AxisMonthConfig : AxisConfigBase
    {

        #region 以下为月剖析新增属性

        /// <summary>
        /// GANTT中刻度的个数
        /// </summary>
        private int m_markCount = 31;

        /// <summary>
        /// Indexes 0 to MarkCount - 1 are drawn, labelled 1 to MarkCount.
        /// </summary>
        public int MarkCount
        {
            get { return m_markCount; }
            set { m_markCount = value; }
        }



        /// <summary>
        /// 每小时占的宽度
        /// </summary>
        private float m_hourWidth = 0.9F;

        /// <summary>
        /// Gives a default day width of 21.6 pixels, so 31 marks reach x = 648, beyond the default
        /// 500-pixel area.
        /// </summary>
        public float HourWidth
        {
            get { return m_hourWidth; }
            set { m_hourWidth = value; }
        }



        /// <summary>
        /// 小时刻度最小宽度
        /// </summary>
        private int m_shortMarkMinWidth = 5;

        /// <summary>
        /// Short marks are drawn only when the day width is at least this.
        /// </summary>
        public int ShortMarkMinWidth
        {
            get { return m_shortMarkMinWidth; }
            set { m_shortMarkMinWidth = value; }
        }


        /// <summary>
        /// 小时显示文本的宽度
        /// </summary>
        private int m_shortMarkShowTextWidth = 16;

        /// <summary>
        /// Short marks get labels only when the day width is at least this.
        /// </summary>
        public int ShortMarkShowTextWidth
        {
            get { return m_shortMarkShowTextWidth; }
            set { m_shortMarkShowTextWidth = value; }
        }

        /// <summary>
        /// 小时刻度高度
        /// </summary>
        private float m_shortMarkHeight = 5.0F;

        public float ShortMarkHeight
        {
            get { return m_shortMarkHeight; }
            set { m_shortMarkHeight = value; }
        }


        /// <summary>
        /// 天刻度高度
        /// </summary>
        private float m_longMarkHeight = 10.0F;

        public float LongMarkHeight
        {
            get { return m_longMarkHeight; }
            set { m_longMarkHeight = value; }
        }



        /// <summary>
        /// 天刻度
        /// </summary>
        private int m_longMarkNumerator = 5;

        /// <summary>
        /// Every day whose number is a multiple of this gets a long mark with a bold label; 0
        /// throws in DrawMonthX.
        /// </summary>
        public int LongMarkNumerator
        {
            get { return m_longMarkNumerator; }
            set { m_longMarkNumerator = value; }
        }

        #endregion

    }
}
