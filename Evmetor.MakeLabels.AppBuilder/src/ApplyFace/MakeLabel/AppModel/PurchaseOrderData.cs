/*
 * Holds one purchase order row; all six properties, including Id and OperDate, are strings with no
 * defaults, so unset values stay null.
 */
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 采购订单查询
    /// </summary>
    public class PurchaseOrderData
    {
        public string Id { get; set; }
        public string BranchName { get; set; }
        public string SheetNo { get; set; }
        public string Status { get; set; }
        public string OperDate { get; set; }
        public string OperName { get; set; }
    }

}
