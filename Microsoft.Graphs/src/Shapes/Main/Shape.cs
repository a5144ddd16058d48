/*
 * Draws a stand-alone shape chosen by its type name and returns the renderer's result, which
 * carries the same file, byte, image and hot point fields as a chart result.
 */
using Com = Microsoft.Graphs.Shapes.Com;

namespace Microsoft.Graphs.Shapes.Main
{
    public class ShapeResult : Microsoft.Graphs.Common.GraphsResult
    {

    }

    public class Shape
    {
        public Shape()
        { }

        public ShapeResult Draw(Com.ShapeConfig _cfg, string _saveFileName)
        {
            ShapeResult result = null;

            // Exact string match; an unrecognised type leaves result null. If the config's
            // subclass does not match its ShapeType, the as cast passes null to the renderer.
            switch (_cfg.ShapeType)
            {
                case "circle":
                    result = Microsoft.Graphs.Shapes.Shape.Circle.Draw(_cfg as Microsoft.Graphs.Shapes.Shape.CircleConfig, _saveFileName);
                    break;
                case "rectangle":
                    result = Microsoft.Graphs.Shapes.Shape.Rectangle.Draw(_cfg as Microsoft.Graphs.Shapes.Shape.RectangleConfig, _saveFileName);
                    break;
                case "tipBox":
                    result = Microsoft.Graphs.Shapes.Shape.TipBox.Draw(_cfg as Microsoft.Graphs.Shapes.Shape.TipBoxConfig, _saveFileName);
                    break;
            }

            return result;
        }
    }
}
