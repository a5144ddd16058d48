/*
 * Serializable goods category record with tenant, code, name, parent id, status and sort number,
 * kept as plain properties with no validation.
 */
using System;

namespace Assistor.ModelData
{
    /// <summary>
    /// 商品分类
    /// </summary>
    [Serializable]
    public class ClassData
    {
        public long ClassId { get; set; }
        public long TenantId { get; set; }
        public string ClassCode { get; set; }
        public string ClassName { get; set; }
        public long ParentId { get; set; }
        public int Status { get; set; }
        public int SortNo { get; set; }
    }
}
