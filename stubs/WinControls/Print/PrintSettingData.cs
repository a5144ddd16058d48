// Stand-in for the maker's WinControls framework: the printer setting of one label type.
using System;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印机设置
    /// </summary>
    [Serializable]
    public class PrintSettingData
    {
        public PrintSettingData()
        {
            Content = new PrintSettingContent();
        }

        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public int LabelType { get; set; }

        public PrintSettingContent Content { get; set; }
    }

    [Serializable]
    public class PrintSettingContent
    {
        public string PrintName { get; set; }

        public long LabelModel { get; set; }

        public int RowCount { get; set; }

        public int ColCount { get; set; }

        public int RowSpace { get; set; }

        public int ColSpace { get; set; }
    }

    public class PrintSettingQuery
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        /// <summary>
        /// -1 匹配所有类型
        /// </summary>
        public int LabelType { get; set; }
    }

    /// <summary>
    /// 标签类型
    /// </summary>
    public enum LabelTypeEnum
    {
        BarCode = 0,
        Price = 1
    }
}
