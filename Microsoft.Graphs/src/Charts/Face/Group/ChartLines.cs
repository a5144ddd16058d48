/*
 * Builds and renders a multi-line chart from a parameters object. DrawLines sets up a pixel
 * coordinate system of Width by Height with the given grid steps, axis color and areas, applies
 * the shared marker radius to each line, and calls Chart.Draw. When ChartPath is given, the image
 * goes to a new file in that folder and the result reports only the file name; otherwise the
 * result carries PNG bytes and the bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using CoreCom = Microsoft.Graphs.Charts.Core.Com;
using CoreMain = Microsoft.Graphs.Charts.Core.Main;
using CoreShape = Microsoft.Graphs.Charts.Core.Shape;

namespace Microsoft.Graphs.Charts.Face.Group
{
    public class ChartLines
    {
        public static CoreMain.ChartResult DrawLines(ChartLinesParameters _parameters)
        {
            int width = _parameters.Width;//图形宽度
            int height = _parameters.Height;//图形高度
            float stepX = _parameters.StepX;//X轴的刻度步距
            float stepY = _parameters.StepY;//Y轴的刻度步距
            Color axisColor = _parameters.AxisColor;
            // A GUID without hyphens gives each call a unique name: chart_, then 32 hex digits,
            // then .png.
            string fileName = "chart_" + Guid.NewGuid().ToString().Replace("-", "") + ".png";
            // A null or empty ChartPath leaves saveFileName null, which makes Chart.Draw return
            // bytes instead of writing a file.
            string saveFileName = !string.IsNullOrEmpty(_parameters.ChartPath) ? Path.Combine(_parameters.ChartPath, fileName) : null;

            CoreMain.ChartConfig config = new CoreMain.ChartConfig();
            config.IsShowShape = _parameters.IsShowShape;
            config.BackColor = _parameters.BackColor;
            // Minima are 0 and maxima are the image size, so area bounds, grid steps and line
            // points are all in pixels, and Chart.Draw sizes the bitmap to Width × Height.
            config.CoordinateSystem = new CoreCom.CoordinateSystem()
            {
                MinX = 0,
                MaxX = width,
                StepX = stepX,
                MinY = 0,
                MaxY = height,
                StepY = stepY,
                AxisColor = axisColor,
                Areas = _parameters.Areas
            };
            config.Shapes = new List<CoreCom.ShapeConfig>();

            foreach (CoreShape.LineConfig line in _parameters.Lines)
            {
                // Changes the caller's LineConfig objects in place, so every series uses the same
                // PointR.
                line.HotPointR = _parameters.PointR;
                config.Shapes.Add(line);
            }

            CoreMain.Chart chart = new CoreMain.Chart();
            CoreMain.ChartResult result = chart.Draw(config, saveFileName);

            // Chart.Draw stored the full path; it is replaced by the bare file name, so callers
            // must combine it with ChartPath themselves.
            if (!string.IsNullOrEmpty(saveFileName))
                result.FileName = fileName;

            return result;
        }
    }
}
