// Stand-in for the maker's WinControls framework: the result types every data call returns.
using System.Data;

namespace Microsoft.Common
{
    /// <summary>
    /// 数据访问结果：数据、表、错误信息
    /// </summary>
    public class SQLResult<T>
    {
        public T Data { get; set; }

        public DataTable Table { get; set; }

        public string ErrMessage { get; set; }

        public string ErrKey { get; set; }
    }

    /// <summary>
    /// 分页结果
    /// </summary>
    public class PaginationResult<T> : SQLResult<T>
    {
        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public int RecNum { get; set; }
    }
}
