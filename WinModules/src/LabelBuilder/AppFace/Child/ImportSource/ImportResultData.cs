namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    /// <summary>
    /// 导入结果
    /// </summary>
    public class ImportResultData
    {
    }
}
