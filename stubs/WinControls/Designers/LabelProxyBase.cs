// Stand-in for the maker's WinControls framework: the template proxy base that the application's LabelProxy extends.
using System.Collections.Generic;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;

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
        /// 新增：总是分配新的 LabelId；同一门店已有同名模板时不保存（ErrKey "validate"）
        /// </summary>
        public virtual SQLResult<LabelData> Insert(LabelData _data)
        {
            SQLResult<LabelData> result = CheckName(_data, 0);
            if (result == null)
            {
                result = new LabelDao().Insert(_data);
            }
            if (string.IsNullOrEmpty(result.ErrMessage) && SaveLabelChangeClound != null)
            {
                SaveLabelChangeClound(result.Data, "Insert");
            }
            return result;
        }

        /// <summary>
        /// 修改；同一门店的其他模板已用此名称时不保存（ErrKey "validate"）
        /// </summary>
        public virtual SQLResult<LabelData> Update(LabelData _data)
        {
            SQLResult<LabelData> result = CheckName(_data, _data.LabelId);
            if (result == null)
            {
                result = new LabelDao().Update(_data, true);
            }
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

        /// <summary>
        /// 重名时的结果（查询出错时为其错误），名称可用时为 null
        /// </summary>
        private SQLResult<LabelData> CheckName(LabelData _data, long _exceptId)
        {
            LabelQuery query = new LabelQuery()
            {
                TenantId = AppCache.LoginData.TenantId,
                BranchId = AppCache.LoginData.BranchId,
                LabelName = _data.LabelName,
                ExceptId = _exceptId
            };
            SQLResult<LabelData> same = SelectById(query);
            if (!string.IsNullOrEmpty(same.ErrMessage))
            {
                return same;
            }
            if (same.Data != null)
            {
                return new SQLResult<LabelData>() { ErrKey = "validate", ErrMessage = string.Format("【{0}】已存在！", _data.LabelName) };
            }
            return null;
        }
    }
}
