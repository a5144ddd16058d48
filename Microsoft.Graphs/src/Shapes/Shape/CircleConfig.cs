/*
 * Settings for Circle.Draw; BackColor comes from the ShapeConfig base.
 */
using System.Drawing;

using Microsoft.Graphs.Shapes.Com;

namespace Microsoft.Graphs.Shapes.Shape
{
    /// <summary>
    /// 圆配置文件
    /// </summary>
    public class CircleConfig : ShapeConfig
    {
        private float m_R = 5;

        /// <summary>
        /// Radius in pixels; the image side is 2R rounded, so the default 5 yields 10 pixels.
        /// </summary>
        public float R
        {
            get { return m_R; }
            set { m_R = value; }
        }

        private Color m_borderColor = Color.Blue;

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }

        private Color m_fillColor = Color.Blue;

        public Color FillColor
        {
            get { return m_fillColor; }
            set { m_fillColor = value; }
        }

        private string m_fillType = "fill";

        /// <summary>
        /// Picks the decoration: "circle", "dot", "cross", "fill", null or empty, or any other
        /// string, whose first character is drawn.
        /// </summary>
        public string FillType
        {
            get { return m_fillType; }
            set { m_fillType = value; }
        }


    }
}
