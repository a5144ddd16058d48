// Stand-in for the maker's WinControls framework: the local database the framework's own data access uses.
using System.Data.Common;
using System.Data.SQLite;

namespace Microsoft.Common
{
    /// <summary>
    /// 本地数据库：程序启动时设置连接串，框架的数据访问由此取得连接
    /// </summary>
    public static class LocalDbHelper
    {
        /// <summary>
        /// SQLite connection string of the local database.
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// A new open connection to the local database; the caller disposes it.
        /// </summary>
        public static DbConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection(ConnectionString);
            conn.Open();
            return conn;
        }
    }
}
