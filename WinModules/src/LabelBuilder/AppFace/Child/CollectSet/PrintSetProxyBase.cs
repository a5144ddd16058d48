/*
 * Keeps the label set list page's state (cache flag, current page, load flag, header grid
 * configuration and the single selected set) together with overridable select, create, update and
 * delete operations for label sets. Each operation returns a new, empty SQLResult here, so a
 * subclass provides the storage. LastSetId has a private setter, so SetLastSetId is the only way
 * to record the last used set from outside the class.
 */
using System.Collections.Generic;
using Microsoft.Common;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Designers.CacheDao;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.AppFace.Child.CollectSet
{
    public class PrintSetProxyBase
    {
        /// <summary>
        /// 是否已缓存
        /// </summary>
        public bool IndexPage_IsCached { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public int IndexPage_CurrentPage { get; set; }
        /// <summary>
        /// 标签集列表是否已载入
        /// </summary>
        public int IndexPage_IsLoaded { get; set; }
        /// <summary>
        /// 标签集头参数配置
        /// </summary>
        public GridPresentData IndexPage_HeaderPresent { get; set; }
        /// <summary>
        /// 单选数据内容
        /// </summary>
        public PrintSetPresentData IndexPage_SingleSelectItem { get; set; }
        /// <summary>
        /// 上次使用的打印集
        /// </summary>
        public long LastSetId { get; private set; }

        public virtual SQLResult<PrintSetPresentData> GetPresent()
        {
            return new SQLResult<PrintSetPresentData>();
        }

        public virtual SQLResult<List<object>> Select()
        {
            return new SQLResult<List<object>>();
        }

        public virtual SQLResult<object> Create(string _setName)
        {
            return new SQLResult<object>();
        }

        /// <summary>
        /// _detail defaults to null, so an override must also handle an update of the set alone.
        /// </summary>
        public virtual SQLResult<object> Update(object _setData, object _detail = null)
        {
            return new SQLResult<object>();
        }

        public virtual SQLResult<object> Delete(object _setData)
        {
            return new SQLResult<object>();
        }

        /// <summary>
        /// Takes any value, including zero or a negative id, without checks.
        /// </summary>
        public void SetLastSetId(long _setId)
        {
            this.LastSetId = _setId;
        }
    }
}
