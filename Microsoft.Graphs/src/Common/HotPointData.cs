/*
 * Describes one interactive point on a rendered image: its pixel centre, radius, tip text and
 * source data object; Line.CreateHotPoints fills X, Y, R and Data for every data point.
 */
namespace Microsoft.Graphs.Common
{
    /// <summary>
    /// 样式热点信息
    /// </summary>
    public class HotPointData
    {
        private float m_x;
        private float m_y;
        /// <summary>
        /// Default radius is 5 pixels; Line overwrites it with the series' HotPointR.
        /// </summary>
        private float m_r = 5;
        private string m_tip;
        private object m_data;

        public HotPointData()
        { }

        public float X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        public float Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        public float R
        {
            get { return m_r; }
            set { m_r = value; }
        }

        public string Tip
        {
            get { return m_tip; }
            set { m_tip = value; }
        }

        /// <summary>
        /// When created by Line, holds the source PointConfig.
        /// </summary>
        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }
}
