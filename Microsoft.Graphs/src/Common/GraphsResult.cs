/*
 * Result container shared by chart and shape drawing. After Chart.Draw, either FileName is set or
 * Content and Image are set; HotPoints lists the tipped data points with their pixel positions.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Graphs.Common
{
    /// <summary>
    /// 绘图结果集
    /// </summary>
    public class GraphsResult
    {
        private byte[] m_content;
        private string m_fileName;
        private Bitmap m_image;
        /// <summary>
        /// Starts as an empty list so HotPoints is not null on a new result; Chart.Draw replaces it
        /// with its own list.
        /// </summary>
        private List<HotPointData> m_hotPoints = new List<HotPointData>();

        public GraphsResult()
        { }

        /// <summary>
        /// 图形文件内容
        /// </summary>
        public byte[] Content
        {
            get { return m_content; }
            set { m_content = value; }
        }

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        /// <summary>
        /// Set by Chart.Draw only when no file was written; the bitmap is not disposed there, so
        /// whoever holds the result must dispose it.
        /// </summary>
        public Bitmap Image
        {
            get { return m_image; }
            set { m_image = value; }
        }

        public List<HotPointData> HotPoints
        {
            get { return m_hotPoints; }
            set { m_hotPoints = value; }
        }
    }
}
