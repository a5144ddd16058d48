// Stand-in for the maker's WinControls framework: system parameters (key/value per tenant and branch).
using System;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 系统参数
    /// </summary>
    [Serializable]
    public class PrintSysParmsData
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string KeyId { get; set; }

        public string KeyValue { get; set; }

        public string Type { get; set; }
    }

    public class PrintSysParmsQuery
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string KeyId { get; set; }
    }
}
