using System;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 打印方案查询条件（打印方案查询条件）
    /// </summary>
    [Serializable]
    public class PrintSetQuery
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintSetQuery()
        { }
    }
}
