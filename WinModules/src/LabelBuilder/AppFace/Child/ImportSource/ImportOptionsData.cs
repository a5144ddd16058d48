/*
 * Holds import options; its one member, the price options, starts as a new instance, so their
 * fields can be set without creating it first.
 */
namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    /// <summary>
    /// 导入选项
    /// </summary>
    public class ImportOptionsData
    {
        public PriceOptionData PriceOptionData { get; set; } = new PriceOptionData();
    }

    /// <summary>
    /// 价格选项
    /// </summary>
    public class PriceOptionData
    {
        public bool IsAutoCalculate { get; set; }

        public string ReferDate { get; set; }

        public string ReferOrganType { get; set; }
    }
}
