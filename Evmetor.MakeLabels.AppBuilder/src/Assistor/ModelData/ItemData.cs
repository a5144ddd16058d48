/*
 * Serializable goods row that carries its brand and class ids along with their names, plus code,
 * name, sale and member prices, unit, spec, a string Checked value and a print count.
 */
using System;

namespace Assistor.ModelData
{
    /// <summary>
    /// 商品
    /// </summary>
    [Serializable]
    public class ItemData
    {
        public long BrandId { get; set; }
        public string BrandName { get; set; }
        public long ClassId { get; set; }
        public string ClassName { get; set; }
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MemberPrice { get; set; }
        public string UnitName { get; set; }
        public string Spec { get; set; }
        public string Checked { get; set; }
        public int PrintCount { get; set; }
    }
}
