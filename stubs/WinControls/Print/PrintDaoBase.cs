// Stand-in for the maker's WinControls framework: the SQL plumbing shared by the print DAOs and LabelDao.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using Microsoft.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印与模板数据访问的公共部分：连接与参数化执行（参数按 名称,值,名称,值… 传入）
    /// </summary>
    public abstract class PrintDaoBase
    {
        /// <summary>
        /// Runs _work on a new connection and returns what it gives; an exception becomes the ErrMessage
        /// "error from _name():...".
        /// </summary>
        protected static SQLResult<T> Run<T>(string _name, Func<DbConnection, T> _work)
        {
            SQLResult<T> result = new SQLResult<T>();
            try
            {
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    result.Data = _work(conn);
                }
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from " + _name + "():" + ex.Message;
            }
            return result;
        }

        protected static DataTable Query(DbConnection _conn, string _sql, params object[] _nameValues)
        {
            return ComEntityBase.Select(_sql, Parameters(_nameValues), _conn).Table;
        }

        protected static int Execute(DbConnection _conn, string _sql, params object[] _nameValues)
        {
            using (DbCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandText = _sql;
                cmd.Parameters.AddRange(Parameters(_nameValues).ToArray());
                return cmd.ExecuteNonQuery();
            }
        }

        protected static long LastId(DbConnection _conn)
        {
            return ToLong(Query(_conn, "select last_insert_rowid()").Rows[0][0]);
        }

        private static List<DbParameter> Parameters(object[] _nameValues)
        {
            List<DbParameter> list = new List<DbParameter>();
            for (int i = 0; i + 1 < _nameValues.Length; i += 2)
            {
                list.Add(new SQLiteParameter((string)_nameValues[i], _nameValues[i + 1] ?? DBNull.Value));
            }
            return list;
        }

        protected static long ToLong(object _value)
        {
            return _value == null || _value == DBNull.Value || Convert.ToString(_value) == "" ? 0 : Convert.ToInt64(_value);
        }

        protected static int ToInt(object _value)
        {
            return _value == null || _value == DBNull.Value ? 0 : Convert.ToInt32(_value);
        }

        protected static decimal ToDecimal(object _value)
        {
            return _value == null || _value == DBNull.Value ? 0 : Convert.ToDecimal(_value);
        }

        protected static string ToText(object _value)
        {
            return _value == null || _value == DBNull.Value ? null : Convert.ToString(_value);
        }
    }
}
