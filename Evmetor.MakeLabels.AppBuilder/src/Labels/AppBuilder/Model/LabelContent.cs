/*
 * Data shapes for cloud label templates. LabelContent holds one template, with its content as JSON
 * and its creator and updater fields. LabelModelAddCloudRequest uploads a list of templates
 * together with a Type. LabelModelRequest asks for templates by tenant and branch, and
 * LabelModelResponse returns them as a list.
 */
using System.Collections.Generic;

namespace Labels.AppBuilder.Model
{
    /// <summary>
    /// 云端标签模板
    /// </summary>
    public class LabelContent
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public long LabelId { get; set; }
        public string LabelName { get; set; }
        /// <summary>
        /// 模板内容（PaperData 的 JSON）
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// Create and update times are kept as strings, so this type does no date parsing or
        /// formatting.
        /// </summary>
        public string CreateTime { get; set; }
        public long CreatorId { get; set; }
        public string CreatorName { get; set; }
        public string UpdateTime { get; set; }
        public long UpdatorId { get; set; }
        public string UpdatorName { get; set; }
    }

    /// <summary>
    /// 上传标签模板的请求
    /// </summary>
    public class LabelModelAddCloudRequest
    {
        public List<LabelContent> LabelTemplatelist { get; set; }
        public int Type { get; set; }
    }

    /// <summary>
    /// 读取云端标签模板的请求
    /// </summary>
    public class LabelModelRequest
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
    }

    /// <summary>
    /// 云端标签模板的应答
    /// </summary>
    public class LabelModelResponse
    {
        public List<LabelContent> list { get; set; }
    }
}
