// Stand-in for the maker's WinControls framework: the saved print setup (paper, margins, label layout).
using System;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印设置
    /// </summary>
    [Serializable]
    public class PrintSetupData
    {
        public PrintSetupData()
        {
            PaperSetupData = new PaperSetupData();
            LabelSetupData = new LabelSetupData();
        }

        public long SetupId { get; set; }

        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string ModuleCode { get; set; }

        public string SetupName { get; set; }

        public PaperSetupData PaperSetupData { get; set; }

        public LabelSetupData LabelSetupData { get; set; }

        /// <summary>
        /// 设置内容
        /// </summary>
        public string Summary
        {
            get
            {
                var p = PaperSetupData;
                var l = LabelSetupData;
                return string.Format("纸张{0}mm*{1}mm，标签{2}，{3}行*{4}列，行距{5}mm，列距{6}mm，旋转{7}度",
                    p.Width, p.Height,
                    l.LabelData != null ? l.LabelData.LabelName : l.LabelId.ToString(),
                    l.RowCount, l.ColCount, l.RowSpace, l.ColSpace, l.ReverseAngle);
            }
        }
    }

    /// <summary>
    /// 纸张设置（毫米）
    /// </summary>
    [Serializable]
    public class PaperSetupData
    {
        public PaperSetupData()
        {
            Direction = "horizontal";
            Margin = new MarginData();
        }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        /// <summary>
        /// "vertical" / "horizontal"
        /// </summary>
        public string Direction { get; set; }

        public MarginData Margin { get; set; }
    }

    /// <summary>
    /// 纸张边距（毫米）
    /// </summary>
    [Serializable]
    public class MarginData
    {
        public decimal Top { get; set; }

        public decimal Left { get; set; }

        public decimal Right { get; set; }

        public decimal Bottom { get; set; }
    }

    /// <summary>
    /// 标签排版设置
    /// </summary>
    [Serializable]
    public class LabelSetupData
    {
        public LabelSetupData()
        {
            RowCount = 1;
            ColCount = 1;
        }

        public long LabelId { get; set; }

        public LabelData LabelData { get; set; }

        public int RowCount { get; set; }

        public int RowSpace { get; set; }

        public int ColCount { get; set; }

        public int ColSpace { get; set; }

        public decimal OffsetX { get; set; }

        public decimal OffsetY { get; set; }

        public int ReverseAngle { get; set; }

        public int ApplyBarCodeFormat { get; set; }
    }

    public class PrintSetupQuery
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string ModuleCode { get; set; }

        public string SetupName { get; set; }

        public long ExceptId { get; set; }
    }
}
