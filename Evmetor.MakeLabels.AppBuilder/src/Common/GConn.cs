using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;

namespace Evmetor.MakeLabels.AppBuilder.Common
{
    /// <summary>
    /// 本地数据库
    /// </summary>
    public static class GConn
    {
        /// <summary>
        /// Opens the database named by DbUrl in Label_UserInfo.ini and hands it to the framework's data
        /// access. A database without tables (a new file) gets the tables of schema.sql and the rows of
        /// sample.sql that ship beside the program.
        /// </summary>
        public static void InitLocalHelper()
        {
            using (DbConnection conn = SystemConnection.GetSQLiteConnectionSQL())
            {
                LocalDbHelper.ConnectionString = conn.ConnectionString;
                if (ComEntityBase.GetRecNum("select count(*) from sqlite_master where type='table'", conn) > 0)
                {
                    return;
                }
                foreach (string file in new string[] { "schema.sql", "sample.sql" })
                {
                    string path = Path.Combine(Application.StartupPath, file);
                    if (!File.Exists(path)) continue;
                    using (DbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = File.ReadAllText(path, Encoding.UTF8);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// The rows of the query on the local database.
        /// </summary>
        public static DataTable ExecuteSqlStr(string _sql)
        {
            using (DbConnection conn = LocalDbHelper.Open())
            {
                return ComEntityBase.Select(_sql, null, conn, false).Table;
            }
        }
    }
}
