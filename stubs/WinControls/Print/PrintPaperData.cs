// Stand-in for the maker's WinControls framework: user papers and the predefined standard papers.
using System;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 纸张
    /// </summary>
    [Serializable]
    public class PrintPaperData
    {
        public long PaperId { get; set; }

        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string ModuleCode { get; set; }

        public string PaperName { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public string IsStandard { get; set; }

        /// <summary>
        /// 纸张描述
        /// </summary>
        public string Summary
        {
            get { return string.Format("{0}：宽{1}mm*高{2}mm", PaperName, Width, Height); }
        }
    }

    public class PrintPaperQuery
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string ModuleCode { get; set; }
    }

    /// <summary>
    /// 预定义纸张
    /// </summary>
    [Serializable]
    public class StandardPaperData
    {
        public StandardPaperData()
        {
            Checked = "0";
        }

        public long PaperId { get; set; }

        public string ModuleCode { get; set; }

        public string PaperName { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public string Checked { get; set; }

        public string Summary
        {
            get { return string.Format("{0}：宽{1}mm*高{2}mm", PaperName, Width, Height); }
        }
    }

    public class StandardPaperQuery
    {
        public string ModuleCode { get; set; }
    }
}
