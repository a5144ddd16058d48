/*
 * Axis output type; it adds nothing to GraphsResult, whose FileName, Content and Image the Axis
 * renderers fill.
 */
using Microsoft.Graphs.Common;

namespace Microsoft.Graphs.TimeLine.Axises
{
    public class AxisResult : GraphsResult
    { }
}
