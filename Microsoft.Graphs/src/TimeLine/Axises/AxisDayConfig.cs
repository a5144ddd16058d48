/*
 * Day-axis settings; Step is the hours per block, and DrawDayX makes 24 / Step blocks.
 */
using Microsoft.Graphs.TimeLine.Com;

namespace Microsoft.Graphs.TimeLine.Axises
{
    public class AxisDayConfig : AxisConfigBase
    {
        //每Step小时一个数字，24余step
        private int m_step = 4;

        public int Step
        {
            get { return m_step; }
            set { m_step = value; }
        }
    }
}
