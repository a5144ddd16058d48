// Stand-in for the maker's WinControls framework: writes a row through a System.Data.SQLite transaction.
using System.Data;
using System.Data.SQLite;

namespace Microsoft.Common.ADOSQLite
{
    /// <summary>
    /// SQLite 数据写入
    /// </summary>
    public static class ComEntitySQLite
    {
        /// <summary>
        /// INSERT the written columns of the row into its table.
        /// </summary>
        public static int Insert(DataRow _row, SQLiteTransaction _trans)
        {
            return ComEntityBase.Insert(_row, _trans);
        }
    }
}
