using Microsoft.WinControls.AppFace.Environment;
using Microsoft.Common;
using Microsoft.WinControls.Default;
using Microsoft.WinControls;
using Microsoft.WinControls.Base;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Drawing.Text;
using WinModules.Common.AssistTool;

namespace WinModules.LabelBuilder.AppFace.Child.Grid
{
    /// <summary>
    /// Explicit values keep each member's number fixed even if members are reordered. PrintList is
    /// 0, which is also the value of an enum field that has not been assigned.
    /// </summary>
    public enum LabelBuilderGridStyleType
    {
        /// <summary>
        /// 待打印列表
        /// </summary>
        PrintList = 0,        
        /// <summary>
        /// 查询订单列表
        /// </summary>
        SearchingList = 1,
        /// <summary>
        /// 导入归档款式列表
        /// </summary>
        Import_Archive_UnCheckedList = 2,
        /// <summary>
        /// 归档款式列表
        /// </summary>
        Import_Archive_CheckedList = 3,
        /// <summary>
        /// 导入订单行
        /// </summary>
        Import_Order = 4,
        /// <summary>
        /// 查询列表（同 SearchingList）
        /// </summary>
        Searching = SearchingList,
        /// <summary>
        /// 待选列表（同 Import_Archive_UnCheckedList）
        /// </summary>
        MultPick = Import_Archive_UnCheckedList,
        /// <summary>
        /// 已选列表（同 Import_Archive_CheckedList）
        /// </summary>
        Single = Import_Archive_CheckedList,
        /// <summary>
        /// 导入业务列表（同 Import_Archive_UnCheckedList）
        /// </summary>
        BusningImportList = Import_Archive_UnCheckedList,
        /// <summary>
        /// 导入归档列表（同 Import_Archive_CheckedList）
        /// </summary>
        ArchiveImportList = Import_Archive_CheckedList,
        /// <summary>
        /// 导入订单列表（同 Import_Order）
        /// </summary>
        OrderImportList = Import_Order,
    }

}
