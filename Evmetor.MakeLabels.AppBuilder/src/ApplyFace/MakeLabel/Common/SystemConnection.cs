/*
 * Opens SQLite connections to the database file named by the DbUrl entry of the UserInfo section
 * in Label_UserInfo.ini, which sits beside the executable; the transaction helper builds on the
 * connection helper.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Windows.Forms;
using WinModules;
using Microsoft.Common;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    /// <summary>
    /// 系统连接工具类
    /// </summary>
    public class SystemConnection
    {

        #region SQLite
        /// <summary>
        /// Returns a connection that is already open, and the caller owns it and disposes it.
        /// </summary>
        public static DbConnection GetSQLiteConnectionSQL()
        {
            string iniPath = Application.StartupPath + @"\Label_UserInfo.ini";
            string rootNode = "UserInfo";

            string dbUrl = SIIniFile.GetLocalSysParam(rootNode, "DbUrl", string.Empty, iniPath);

            System.Data.Common.DbConnection connection = new SQLiteConnection(String.Format("Data Source={0};Emulator=True;Encoding=UTF8", dbUrl));
            
            connection.Open();
            return connection;
        }
        public static SQLiteTransaction GetSQLiteTransactionSQL()
        {
            SQLiteConnection connection = GetSQLiteConnectionSQL() as SQLiteConnection;
            if (connection.State == System.Data.ConnectionState.Closed)
            {
                connection.Open();
            }
            // The returned transaction is the only handle to the new connection, so callers reach
            // it through the transaction's Connection property.
            return connection.BeginTransaction();
        }

        #endregion
    }
}
