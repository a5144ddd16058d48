using Microsoft.WinControls.AppFace.Session;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.Common;
using WinModules.Common.Interface.Grid;
using WinModules.Common.AssistTool.ImageSet;
using Microsoft.WinControls.AppFace;
using Microsoft.WinControls.Print;
using Microsoft.WinControls.Component;
using Microsoft.WinControls.Default.Tables;
using Microsoft.WinControls.Default;
using Microsoft.WinControls;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.Columns;
using System.Windows.Forms;
using Microsoft.WinControls.AppFace.PointFlow;
using WinModules.LabelBuilder.AppFace.Print;
using Microsoft.WinControls.Designers.CacheDao.Config;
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
    }

}
