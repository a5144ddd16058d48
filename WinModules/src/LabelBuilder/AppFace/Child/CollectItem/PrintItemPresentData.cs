/*
 * Carries the grid styles for the print list and the search list, plus a search mapping string.
 */
using Microsoft.WinControls.ComModel;

namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    /// <summary>
    /// 打印列表与查询列表的表格样式
    /// </summary>
    public class PrintItemPresentData
    {
        public GridPresentData PrintListPresent { get; set; }

        public GridPresentData SearchingPresent { get; set; }

        public string SearchingMapping { get; set; }
    }
}
