using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Designers.CacheDao;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    /// <summary>
    /// NavigationBarPresent is null until it is assigned.
    /// </summary>
    public class PrintItemProxyBase
    {
        /// <summary>
        /// 导航条需要的参数
        /// </summary>
        public GridPresentData NavigationBarPresent { get; set; }
    }
}
