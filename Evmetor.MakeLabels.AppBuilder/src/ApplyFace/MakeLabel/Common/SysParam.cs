/*
 * Holds a process-wide current set id in one static property.
 */
using System.Windows.Forms;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    public static class SysParam
    {
        public static long CurrentSetId { get; set; }
    }
}
