// Stand-in for the maker's WinControls framework: the callback a picker raises after the user confirms a choice.
namespace Microsoft.WinControls
{
    /// <summary>
    /// 确认后的回调（_data 为选中的数据）
    /// </summary>
    public delegate void AfterConfirmHandler(object sender, object _data);
}
