// Stand-in for the maker's WinControls framework: the logged-in user and options kept for the session.
namespace Microsoft.WinControls.AppFace.Environment
{
    /// <summary>
    /// 登录信息
    /// </summary>
    public class LoginData
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }
    }

    /// <summary>
    /// 标签选项
    /// </summary>
    public class LabelOptionData
    {
        public bool IsApplyBranch { get; set; }
    }

    /// <summary>
    /// 应用缓存
    /// </summary>
    public static class AppCache
    {
        public static LoginData LoginData { get; set; }

        public static LabelOptionData LabelOptionData { get; set; } = new LabelOptionData();
    }
}
