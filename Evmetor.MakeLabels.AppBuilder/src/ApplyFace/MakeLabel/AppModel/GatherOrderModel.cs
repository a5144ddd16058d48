/*
 * Holds one order sheet's header fields, and HasTenantId and HasBranchId are plain flags that are
 * set separately from the TenantId and BranchId values.
 */
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    public class GatherOrderModel
    {
        public bool HasTenantId { get; set; }
        public bool HasBranchId { get; set; }
        public int Id { get; set; }
        public int TenantId { get; set; }
        public int BranchId { get; set; }
        public string SheetNo { get; set; }
        public int OperId { get; set; }
        public string OperDate { get; set; }
        public string BranchName { get; set; }
        public string OperName { get; set; }
    }
}
