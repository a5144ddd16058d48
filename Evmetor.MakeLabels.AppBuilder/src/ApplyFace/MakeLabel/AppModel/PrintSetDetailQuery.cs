/*
 * Serializable criteria for looking up the detail rows of one print scheme: the scheme id, free
 * search text, and the tenant and branch that scope the lookup. Each value is a plain get/set over
 * a private field with no checks or defaults, so unset ids read as 0 and SearchText reads as null.
 */
using System;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 打印方案详情查询条件
    /// </summary>
    [Serializable]
    public class PrintSetDetailQuery
    {
        private long _setId;
        private string _searchText;
        private long _tenantId;
        private long _branchId;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintSetDetailQuery()
        { }

        /// <summary>
        /// 方案id
        /// </summary>
        public long SetId
        {
            get { return _setId; }
            set { _setId = value; }
        }


        /// <summary>
        /// 查询文字
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; }
        }


        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }


        /// <summary>
        /// 机构Id
        /// </summary>
        public long BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }

    }
}
