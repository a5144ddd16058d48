namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    /// <summary>
    /// ResultData starts out null and stays null until something assigns it.
    /// </summary>
    public class ImportSourceProxyBase
    {

        /// <summary>
        /// 输出数据（导入到标签打印列表）
        /// </summary>
        public ImportResultData ResultData { get; set; }
    }
}
