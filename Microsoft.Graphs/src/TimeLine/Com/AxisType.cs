/*
 * Lists three axis kinds: month and day X axes and a numeric Y axis.
 */
namespace Microsoft.Graphs.TimeLine.Com
{
    public enum AxisType { MonthX, DayX, NumericY }
}
