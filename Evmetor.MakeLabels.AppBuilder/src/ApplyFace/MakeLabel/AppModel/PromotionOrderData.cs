/*
 * Holds one price promotion order row; all ten properties, including Id and the three dates, are
 * strings, so any parsing or formatting is left to the code that fills or reads them.
 */
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 价格促销单与商品查询
    /// </summary>
    public class PromotionOrderData
    {
        public string Id { get; set; }
        public string BranchName { get; set; }
        public string OrderNo { get; set; }
        public string OrderState { get; set; }
        public string BillDate { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string CreatorName { get; set; }
        public string Subject { get; set; }
        public string PromotionMode { get; set; }
    }

}
