/*
 * Serializable record for one print scheme, holding the tenant and branch it belongs to, its id
 * and name, and who created and last updated it and when. Most values sit in private backing
 * fields behind plain get/set properties with no checks, while SetId and SetName are
 * auto-properties. Create and update times are held as strings, so their format is whatever the
 * filling code chose. Unset ids read as 0, and unset names and times read as null.
 */
using System;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 打印方案（打印方案信息）
    /// </summary>
    [Serializable]
    public class PrintSetData
    {
        private long m_tenantId;
        private long m_branchId;
        /// <summary>
        /// Creator and updater ids and names are separate fields; nothing here keeps a name in step
        /// with its id.
        /// </summary>
        private long m_creatorId;
        private string m_creatorName;
        private string m_createTime;
        private long m_updatorId;
        private string m_updatorName;
        private string m_updateTime;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintSetData()
        { }

        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId
        {
            get { return m_tenantId; }
            set { m_tenantId = value; }
        }
        /// <summary>
        /// 机构Id（总部为0，定位到机构Id）
        /// </summary>
        public long BranchId
        {
            get { return m_branchId; }
            set { m_branchId = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public long SetId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string SetName { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        public long CreatorId
        {
            get { return m_creatorId; }
            set { m_creatorId = value; }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatorName
        {
            get { return m_creatorName; }
            set { m_creatorName = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 更新人Id
        /// </summary>
        public long UpdatorId
        {
            get { return m_updatorId; }
            set { m_updatorId = value; }
        }

        /// <summary>
        /// 更新人姓名
        /// </summary>
        public string UpdatorName
        {
            get { return m_updatorName; }
            set { m_updatorName = value; }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

    }
}
