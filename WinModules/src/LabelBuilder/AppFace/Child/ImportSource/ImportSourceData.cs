namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    /// <summary>
    /// 导入来源
    /// </summary>
    public class ImportSourceData
    {
        /// <summary>
        /// 分组：item / order
        /// </summary>
        public string Group { get; set; }

        public string Key { get; set; }

        public string Text { get; set; }

        public bool Enabled { get; set; }
        /// <summary>
        /// 导入时的字段映射
        /// </summary>
        public string Mapping { get; set; }
    }
}
