// Stand-in for the maker's WinControls framework: an SQL text with its parameters, and a WHERE part with its parameters.
using System.Collections.Generic;
using System.Data.Common;

namespace Microsoft.Common
{
    /// <summary>
    /// SQL 语句及参数
    /// </summary>
    public class SQLStatementData
    {
        public string SQL { get; set; }

        public List<DbParameter> Parameters { get; set; }
    }

    /// <summary>
    /// 过滤条件及参数
    /// </summary>
    public class SQLFilterData
    {
        public string Where { get; set; }

        public List<DbParameter> Parameters { get; set; } = new List<DbParameter>();
    }
}
