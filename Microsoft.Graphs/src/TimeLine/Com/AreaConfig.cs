/*
 * Pixel size of an axis image; renderers truncate both values to int for the bitmap, so 500.9
 * gives 500.
 */
namespace Microsoft.Graphs.TimeLine.Com
{
    public class AreaConfig
    {
        private float m_width = 500.0F;

        public float Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        private float m_height = 50.0F;

        public float Height
        {
            get { return m_height; }
            set { m_height = value; }
        }
    }
}
