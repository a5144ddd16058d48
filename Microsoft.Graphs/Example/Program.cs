/*
 * Console demo that renders a line chart, three shapes and three time axes into PNG files in one
 * output folder. The chart call writes a file under a name of its own choosing, which is copied to
 * chart.png and then deleted. Shapes and axes take their target path directly. Each stage prints
 * the names it wrote, and the last line reports the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Graphs.Charts.Core.Com;
using Microsoft.Graphs.Charts.Core.Shape;
using Microsoft.Graphs.Charts.Face.Group;
using Microsoft.Graphs.Shapes.Main;
using Microsoft.Graphs.Shapes.Shape;
using Microsoft.Graphs.TimeLine.Axises;
using AxisType = Microsoft.Graphs.TimeLine.Com.AxisType;
using AreaConfig = Microsoft.Graphs.TimeLine.Com.AreaConfig;

namespace GraphsExample
{
    /// <summary>
    /// Draws a line chart, the three shapes and the three time axes of Microsoft.Graphs into PNG files.
    /// Usage: mono GraphsExample.exe [output folder]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // A relative argument, or the default graphs-out, is resolved against the current
            // directory, so the final message shows a full path.
            string dir = Path.GetFullPath(args.Length > 0 ? args[0] : "graphs-out");
            // Creating a folder that already exists does nothing, so reruns reuse it.
            Directory.CreateDirectory(dir);

            // 折线图：一周的销量
            ChartLinesParameters chart = new ChartLinesParameters { Width = 600, Height = 200, StepX = 100, StepY = 50, BackColor = Color.White, ChartPath = dir };
            LineConfig line = new LineConfig { Color = Color.SeaGreen, Width = 2, CoordinateSystem = new CoordinateSystem { MinX = -0.5f, MaxX = 6.5f, MinY = 0, MaxY = 100 } };  // half a step of room on each side, so the edge tips stay on the picture
            float[] sales = { 20, 45, 30, 80, 65, 90, 55 };
            // Points sit at X 0 to 6, one for each value. For example, the fourth point is (3, 80)
            // and its tip reads "80".
            for (int i = 0; i < sales.Length; i++)
                line.Points.Add(new PointConfig { X = i, Y = sales[i], Tip = sales[i].ToString() });
            chart.Lines.Add(line);
            var chartResult = ChartLines.DrawLines(chart);
            // Copying with overwrite and then deleting lets a rerun replace chart.png instead of
            // failing.
            File.Copy(Path.Combine(dir, chartResult.FileName), Path.Combine(dir, "chart.png"), true);
            File.Delete(Path.Combine(dir, chartResult.FileName));
            // The count comes from the drawing result, so it shows how many hot points the chart
            // itself reported.
            Console.WriteLine("chart.png: " + chartResult.HotPoints.Count + " hot points");

            // 三种图形
            Shape shape = new Shape();
            shape.Draw(new CircleConfig { ShapeType = "circle", R = 30 }, Path.Combine(dir, "circle.png"));
            shape.Draw(new RectangleConfig { ShapeType = "rectangle", Width = 160, Height = 60, Text = "促销价 9.90", FontSize = 14 }, Path.Combine(dir, "rectangle.png"));
            shape.Draw(new TipBoxConfig { ShapeType = "tipBox", Width = 160, Height = 70, ArrowPosition = "bc" }, Path.Combine(dir, "tipBox.png"));
            Console.WriteLine("circle.png, rectangle.png, tipBox.png");

            // 三种坐标轴
            Axis axis = new Axis();
            axis.Draw(new AxisDayConfig { AxisType = AxisType.DayX, Area = new AreaConfig { Width = 600, Height = 40 } }, Path.Combine(dir, "axis-day.png"));
            // 31 days of 24 hours at HourWidth 0.9 px
            axis.Draw(new AxisMonthConfig { AxisType = AxisType.MonthX, Area = new AreaConfig { Width = 670, Height = 40 } }, Path.Combine(dir, "axis-month.png"));
            axis.Draw(new AxisNumericConfig { AxisType = AxisType.NumericY, Area = new AreaConfig { Width = 60, Height = 200 }, Coords = new List<string> { "0,10,Red,1", "0,50,Blue,1" } }, Path.Combine(dir, "axis-numeric.png"));
            Console.WriteLine("axis-day.png, axis-month.png, axis-numeric.png");
            Console.WriteLine("written to " + dir);
        }
    }
}
