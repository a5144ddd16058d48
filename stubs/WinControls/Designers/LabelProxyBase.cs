// Stand-in for the maker's WinControls framework: the template proxy base that the application's LabelProxy extends.
using System;
using System.Collections.Generic;
using Microsoft.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 模板保存后的通知（operateName 为 "Insert" 或 "Update"）
    /// </summary>
    public delegate void SaveLabelChangeHandler(LabelData labelData, string operateName);

    /// <summary>
    /// 模板代理：模板的增删改查（Print_Label），设计器字段与显示配置由应用覆盖
    /// </summary>
    public class LabelProxyBase
    {
        /// <summary>
        /// 新增或修改成功后触发
        /// </summary>
        public event SaveLabelChangeHandler SaveLabelChangeClound;

        public virtual SQLResult<LabelPresentConfigData> GetPresent()
        {
            return new LabelDao().GetPresent();
        }

        public virtual SQLResult<LabelPresentConfigData> GetChooseLabelPresent()
        {
            return new LabelDao().GetChooseLabelPresent();
        }

        /// <summary>
        /// 设计器可用的数据字段
        /// </summary>
        public virtual SQLResult<List<FieldElementConfigData>> GetDesignerFields()
        {
            return new SQLResult<List<FieldElementConfigData>>() { Data = new List<FieldElementConfigData>() };
        }

        /// <summary>
        /// 云端模板（List&lt;LabelData&gt;），没有时为 null
        /// </summary>
        public virtual object GetLabelDataFromCloud()
        {
            return null;
        }

        public virtual SQLResult<List<LabelData>> Select(LabelQuery _query)
        {
            return new LabelDao().Select(_query);
        }

        /// <summary>
        /// 按名称取模板（排除 ExceptId），用于重名检查；没有时 Data 为 null
        /// </summary>
        public virtual SQLResult<LabelData> SelectById(LabelQuery _query)
        {
            return new LabelDao().SelectById(_query);
        }

        /// <summary>
        /// 新增：总是分配新的 LabelId
        /// </summary>
        public virtual SQLResult<LabelData> Insert(LabelData _data)
        {
            SQLResult<LabelData> result = new LabelDao().Insert(_data);
            if (string.IsNullOrEmpty(result.ErrMessage) && SaveLabelChangeClound != null)
            {
                SaveLabelChangeClound(result.Data, "Insert");
            }
            return result;
        }

        public virtual SQLResult<LabelData> Update(LabelData _data)
        {
            SQLResult<LabelData> result = new LabelDao().Update(_data, true);
            if (string.IsNullOrEmpty(result.ErrMessage) && SaveLabelChangeClound != null)
            {
                SaveLabelChangeClound(result.Data, "Update");
            }
            return result;
        }

        public virtual SQLResult<LabelData> Delete(LabelData _data)
        {
            return new LabelDao().Delete(_data);
        }
    }
}
