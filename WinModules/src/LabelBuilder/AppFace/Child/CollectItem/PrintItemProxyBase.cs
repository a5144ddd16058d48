/*
 * Defines the overridable data operations behind the label print item list: a presentation query,
 * two selects, insert, update, delete, a download hook and preview data. Each data method here
 * returns a new, empty SQLResult and DownLoad does nothing, so a subclass supplies the real
 * behaviour. GetPreviewData is the one member that builds on another: it calls SelectBySearchText
 * with an empty search text and returns its Data, so overriding that select also changes what the
 * label preview shows.
 */
using System.Collections.Generic;
using Microsoft.Common;
using Microsoft.WinControls.ComModel;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Microsoft.WinControls.Designers.CacheDao;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    public class PrintItemProxyBase
    {
        /// <summary>
        /// 导航条需要的参数
        /// </summary>
        public GridPresentData NavigationBarPresent { get; set; }
        /// <summary>
        /// 称重商品取价单位（0 空、1 市斤：斤价；2 市半斤；3 50G）
        /// </summary>
        public int WeighingUnit { get; set; }

        public virtual SQLResult<PrintItemPresentData> GetPresent()
        {
            return new SQLResult<PrintItemPresentData>();
        }

        public virtual SQLResult<List<object>> Select(PrintItemQuery _para)
        {
            return new SQLResult<List<object>>();
        }

        public virtual SQLResult<List<object>> SelectBySearchText(PrintItemQuery _para)
        {
            return new SQLResult<List<object>>();
        }

        /// <summary>
        /// The rows and import options arrive as object, so an override must cast them to whatever
        /// its import path hands over; the base ignores all three arguments.
        /// </summary>
        public virtual SQLResult<object> Insert(object _list, object _importOptions, ImportSourceData _sourceData)
        {
            return new SQLResult<object>();
        }

        public virtual SQLResult<object> Update(object _detail)
        {
            return new SQLResult<object>();
        }

        /// <summary>
        /// _values is a plain string alongside the data object, so its format is whatever the
        /// override and its caller agree on.
        /// </summary>
        public virtual SQLResult<object> Delete(object _data, string _values)
        {
            return new SQLResult<object>();
        }

        /// <summary>
        /// 下传数据
        /// </summary>
        public virtual void DownLoad()
        {
        }

        /// <summary>
        /// 标签预览用的数据
        /// </summary>
        public virtual object GetPreviewData()
        {
            // The goods archive's first rows (empty search text), each with its own copy count.
            return SelectBySearchText(new PrintItemQuery() { SearchText = string.Empty }).Data;
        }
    }
}
