namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    /// <summary>
    /// 打印列表查询条件
    /// </summary>
    public class PrintItemQuery
    {
        /// <summary>
        /// 所属打印集
        /// </summary>
        public object OwnerData { get; set; }
        /// <summary>
        /// 查询文本
        /// </summary>
        public string SearchText { get; set; }
        /// <summary>
        /// 返回条数
        /// </summary>
        public int SearchNum { get; set; }
    }
}
