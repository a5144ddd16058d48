/*
 * Settings for a tip box shape: by default a 300 by 300 box with a silver border, corner size 5
 * and a 12 by 15 arrow at a chosen position. The constructor does not change ShapeType, so it
 * stays "circle" until set to "tipBox", and only then does Shape.Draw send the config to
 * TipBox.Draw.
 */
using System.Drawing;
using Microsoft.Graphs.Shapes.Com;

namespace Microsoft.Graphs.Shapes.Shape
{
    public class TipBoxConfig : ShapeConfig
    {
        /// <summary>
        /// Width and height are floats, unlike the integer corner and arrow sizes.
        /// </summary>
        private float m_width = 300f;
        private float m_height = 300f;
        private Color m_borderColor = Color.Silver;
        private int m_cornerWidth = 5;
        /// <summary>
        /// 箭头位置（left top）、（right bottom）
        /// </summary>
        private string m_arrowPosition = "tl";
        /// <summary>
        /// Arrow size is kept separate from the box size, so the arrow does not grow or shrink when
        /// Width or Height changes.
        /// </summary>
        private int m_arrowWidth = 12;
        private int m_arrowHeight = 15;

        public TipBoxConfig()
        { }

        public float Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public float Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }

        public int CornerWidth
        {
            get { return m_cornerWidth; }
            set { m_cornerWidth = value; }
        }

        public string ArrowPosition
        {
            get { return m_arrowPosition; }
            set { m_arrowPosition = value; }
        }

        public int ArrowWidth
        {
            get { return m_arrowWidth; }
            set { m_arrowWidth = value; }
        }

        public int ArrowHeight
        {
            get { return m_arrowHeight; }
            set { m_arrowHeight = value; }
        }
    }
}
