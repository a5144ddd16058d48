/*
 * Serializable brand record holding its id, owning tenant, code and name as plain settable
 * properties.
 */
using System;

namespace Assistor.ModelData
{
    /// <summary>
    /// 品牌
    /// </summary>
    [Serializable]
    public class BrandData
    {
        public long BrandId { get; set; }
        public long TenantId { get; set; }
        public string BrandCode { get; set; }
        public string BrandName { get; set; }
    }
}
