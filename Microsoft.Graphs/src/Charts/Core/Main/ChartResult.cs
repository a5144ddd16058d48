/*
 * Chart-specific result type with no members beyond the shared file, byte, image and hot point
 * fields.
 */
using Common = Microsoft.Graphs.Common;

namespace Microsoft.Graphs.Charts.Core.Main
{
    public class ChartResult : Common.GraphsResult
    { }
}
