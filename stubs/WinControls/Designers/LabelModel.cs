// Stand-in for the maker's WinControls framework: the label template model (LabelData, PaperData, LabelQuery, LabelPresentConfigData).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WinControls.ComModel;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 标签模板（Print_Label 的一行，Content 为 PaperData 的 JSON）
    /// </summary>
    [Serializable]
    public class LabelData
    {
        public LabelData()
        {
            PaperData = new PaperData();
        }

        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public long LabelId { get; set; }

        public string LabelName { get; set; }

        public PaperData PaperData { get; set; }

        /// <summary>
        /// 尚未保存过的模板
        /// </summary>
        public bool IsNew { get; set; }

        public string CreateTime { get; set; }

        public long CreatorId { get; set; }

        public string CreatorName { get; set; }

        public string UpdateTime { get; set; }

        public long UpdatorId { get; set; }

        public string UpdatorName { get; set; }
    }

    /// <summary>
    /// 标签纸面：尺寸（mm）、像素比例、元素列表、背景与打印排版
    /// </summary>
    [Serializable]
    public class PaperData
    {
        public PaperData()
        {
            mmWidth = 60;
            mmHeight = 40;
            PixelScale = 6;
            ElementList = new List<DesignerElementConfig>();
        }

        /// <summary>
        /// 0 条码标签，1 价格标签
        /// </summary>
        [Category("标签"), DisplayName("标签类型"), ReadOnly(true)]
        public int LabelType { get; set; }

        /// <summary>
        /// 0 用户模板，1 系统模板
        /// </summary>
        [Browsable(false)]
        public int Type { get; set; }

        [Category("标签"), DisplayName("宽度(mm)")]
        public int mmWidth { get; set; }

        [Category("标签"), DisplayName("高度(mm)")]
        public int mmHeight { get; set; }

        /// <summary>
        /// 每毫米的像素数：元素坐标、尺寸与 PaperMargin 以像素计
        /// </summary>
        [Browsable(false)]
        public int PixelScale { get; set; }

        /// <summary>
        /// 缩略图（Base64）
        /// </summary>
        [Browsable(false)]
        public string Img { get; set; }

        /// <summary>
        /// 背景图（Base64）
        /// </summary>
        [Browsable(false)]
        public string BackgroundImage { get; set; }

        [Browsable(false)]
        public List<DesignerElementConfig> ElementList { get; set; }

        [Browsable(false)]
        public Padding PaperMargin { get; set; }

        [Browsable(false)]
        public int PaperWidth { get; set; }

        [Browsable(false)]
        public int PaperHeight { get; set; }

        [Browsable(false)]
        public int PageRowCount { get; set; }

        [Browsable(false)]
        public int PageRowSpan { get; set; }

        [Browsable(false)]
        public int PageColCount { get; set; }

        [Browsable(false)]
        public int PageColSpan { get; set; }

        [Browsable(false)]
        public int PaperOffsetX { get; set; }

        [Browsable(false)]
        public int PaperOffsetY { get; set; }

        [Browsable(false)]
        public int PaperDegree { get; set; }

        [Browsable(false)]
        public int PaperBarcodeType { get; set; }
    }

    /// <summary>
    /// 模板查询条件：值为 0 或空的条件不参与过滤
    /// </summary>
    public class LabelQuery
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public long LabelId { get; set; }

        public string LabelName { get; set; }

        /// <summary>
        /// 排除的模板（改名时排除自身）
        /// </summary>
        public long ExceptId { get; set; }
    }

    /// <summary>
    /// 模板列表的显示配置
    /// </summary>
    public class LabelPresentConfigData
    {
        /// <summary>
        /// 显示名称所在的 LabelData 属性
        /// </summary>
        public string DisplayName { get; set; }

        public GridPresentData ListStyle { get; set; }
    }
}
