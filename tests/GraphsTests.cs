/*
 * Tests the drawing routines, each by the size of the image it returns or by single pixels.
 * ChartLines.DrawLines maps data coordinates onto the image and returns hot points. Shape.Draw
 * builds circles, rectangles and tip boxes from their configs. Axis.Draw draws day, month and
 * numeric axes.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Graphs.Charts.Core.Com;
using Microsoft.Graphs.Charts.Core.Shape;
using Microsoft.Graphs.Charts.Face.Group;
using Microsoft.Graphs.Shapes.Main;
using Microsoft.Graphs.Shapes.Shape;
using Microsoft.Graphs.TimeLine.Axises;
using Xunit;
using AxisType = Microsoft.Graphs.TimeLine.Com.AxisType;
using AxisArea = Microsoft.Graphs.TimeLine.Com.AreaConfig;

namespace MakeLabels.Tests
{
    public class GraphsTests
    {
        [Fact]
        public void LineChartHotPointsFollowTheGivenPoints()
        {
            var parameters = new ChartLinesParameters { Width = 600, Height = 200, StepX = 100, StepY = 50, PointR = 4 };
            // The X range 0..6 is spread over 600 pixels, which is 100 px per unit. The Y range
            // 0..100 is spread over 200 pixels, which is 2 px per unit, with Y counted upward from
            // the bottom.
            var line = new LineConfig { CoordinateSystem = new CoordinateSystem { MinX = 0, MaxX = 6, MinY = 0, MaxY = 100 } };
            line.Points.Add(new PointConfig { X = 0, Y = 0, Tip = "0" });
            line.Points.Add(new PointConfig { X = 3, Y = 50, Tip = "50" });
            line.Points.Add(new PointConfig { X = 6, Y = 100, Tip = "100" });
            parameters.Lines.Add(line);

            var result = ChartLines.DrawLines(parameters);

            Assert.Equal(new Size(600, 200), result.Image.Size);
            Assert.Equal(3, result.HotPoints.Count);
            // Traced: (0,0) gives (0, 200−0) = (0,200). (3,50) gives (300, 200−100) = (300,100).
            // (6,100) gives (600, 200−200) = (600,0).
            Assert.Equal(new PointF(0, 200), new PointF(result.HotPoints[0].X, result.HotPoints[0].Y));
            Assert.Equal(new PointF(300, 100), new PointF(result.HotPoints[1].X, result.HotPoints[1].Y));
            Assert.Equal(new PointF(600, 0), new PointF(result.HotPoints[2].X, result.HotPoints[2].Y));
            // Every hot point takes its radius from PointR.
            Assert.All(result.HotPoints, p => Assert.Equal(4f, p.R));
            // the line is drawn: the pixel under the middle point takes the line's colour
            Assert.NotEqual(0, result.Image.GetPixel(300, 100).A);
        }

        [Fact]
        public void EachShapeIsDrawnAtItsConfiguredSize()
        {
            var shape = new Shape();
            // A circle's image is 2R wide and high, so R = 20 gives 40×40.
            Assert.Equal(new Size(40, 40), shape.Draw(new CircleConfig { ShapeType = "circle", R = 20, Text = "8" }, null).Image.Size);
            Assert.Equal(new Size(120, 50), shape.Draw(new RectangleConfig { ShapeType = "rectangle", Width = 120, Height = 50, Text = "9.90" }, null).Image.Size);
            var tip = shape.Draw(new TipBoxConfig { ShapeType = "tipBox", Width = 90, Height = 60, Text = "tip" }, null);
            Assert.Equal(new Size(90, 60), tip.Image.Size);
            Assert.NotEmpty(tip.Content);
            // An unknown ShapeType gives null instead of throwing.
            Assert.Null(shape.Draw(new CircleConfig { ShapeType = "star" }, null));
        }

        [Fact]
        public void EachAxisIsDrawnAtItsConfiguredArea()
        {
            var axis = new Axis();
            var day = axis.Draw(new AxisDayConfig { AxisType = AxisType.DayX, Area = new AxisArea { Width = 480, Height = 30 } }, null);
            var month = axis.Draw(new AxisMonthConfig { AxisType = AxisType.MonthX, Area = new AxisArea { Width = 620, Height = 30 } }, null);
            // Only the image sizes are checked here, not how the Coords strings are read.
            var numeric = axis.Draw(new AxisNumericConfig { AxisType = AxisType.NumericY, Area = new AxisArea { Width = 60, Height = 200 }, Coords = new List<string> { "0,10,Red,1", "0,50,Blue,1" } }, null);
            Assert.Equal(new Size(480, 30), day.Image.Size);
            Assert.Equal(new Size(620, 30), month.Image.Size);
            Assert.Equal(new Size(60, 200), numeric.Image.Size);
        }

        [Fact]
        public void ChartAreaShowsOverAnOpaqueBackground()
        {
            var parameters = new ChartLinesParameters { Width = 100, Height = 100, BackColor = Color.White };
            parameters.Areas.Add(new AreaConfig { From = 20, To = 80, Color = Color.Red });
            // Pixel (50,50) lies between From and To. An exact match with Red shows that the area
            // is painted opaque over the white back colour.
            Assert.Equal(Color.Red.ToArgb(), ChartLines.DrawLines(parameters).Image.GetPixel(50, 50).ToArgb());
        }

        [Fact]
        public void RectangleBottomEdgeIsSolidWithSeveralRows()
        {
            // The 50-pixel height is split into two rows, and the mask "b" asks for only a bottom
            // border.
            var cfg = new RectangleConfig { ShapeType = "rectangle", Width = 40, Height = 50, SplitCountY = 2, BorderMask = "b", BorderColor = Color.Black, FillColor = Color.White };
            // y = 49 is the last pixel row. It must be pure black, so the row split must not leave
            // a gap or a blend there.
            Assert.Equal(Color.Black.ToArgb(), new Shape().Draw(cfg, null).Image.GetPixel(20, 49).ToArgb());
        }
    }
}
