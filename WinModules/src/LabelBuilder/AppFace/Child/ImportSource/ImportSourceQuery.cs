/*
 * Holds untyped source, option and tag values for an import query, plus a filter list that starts
 * empty rather than null.
 */
using System.Collections.Generic;

namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    /// <summary>
    /// 导入查询条件
    /// </summary>
    public class ImportSourceQuery
    {
        public object SourceData { get; set; }

        public object OptionData { get; set; }

        public List<object> FilterList { get; set; } = new List<object>();

        public object Tag { get; set; }
    }
}
