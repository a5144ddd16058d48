// Stand-in for the maker's WinControls framework: reads tables and writes rows through an open ADO.NET connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Microsoft.Common
{
    /// <summary>
    /// 通用数据访问：查询、建行、增删改
    /// </summary>
    public static class ComEntityBase
    {
        /// <summary>
        /// A column of a row made by CreateRow holds this until SetValue writes it; INSERT and UPDATE leave such columns out.
        /// </summary>
        internal static readonly object Unset = new object();

        /// <summary>
        /// Runs the query on the given connection (left open) and returns its rows in Data and Table.
        /// A column name that repeats keeps its first value under the plain name. No caller passes
        /// true for the last argument and nothing is done with it.
        /// </summary>
        public static SQLResult<DataTable> Select(string _sql, List<DbParameter> _parameters, DbConnection _conn, bool _flag = false)
        {
            SQLResult<DataTable> result = new SQLResult<DataTable>();
            using (DbCommand cmd = CreateCommand(_conn, null, _sql, _parameters))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    string unique = name;
                    for (int n = 1; dt.Columns.Contains(unique); n++)
                    {
                        unique = name + n;
                    }
                    dt.Columns.Add(unique, typeof(object));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
                result.Table = dt;
                result.Data = dt;
            }
            return result;
        }

        /// <summary>
        /// Count (first column of the first row) of the query.
        /// </summary>
        public static long GetRecNum(string _sql, DbConnection _conn)
        {
            if (_conn.State != ConnectionState.Open)
            {
                _conn.Open();
            }
            using (DbCommand cmd = CreateCommand(_conn, null, _sql, null))
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt64(value);
            }
        }

        /// <summary>
        /// A detached row of an empty table named _table whose columns are the table's columns in the
        /// database (all of them when _fields is empty, else the listed ones).
        /// </summary>
        public static DataRow CreateRow(string _table, string _fields, DbConnection _conn, DbTransaction _trans)
        {
            DbConnection conn = _conn ?? _trans.Connection;
            List<string> wanted = SplitFields(_fields);
            DataTable dt = new DataTable(_table);
            using (DbCommand cmd = CreateCommand(conn, _trans, "PRAGMA table_info(" + _table + ")", null))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = Convert.ToString(reader["name"]);
                    if (wanted.Count == 0 || wanted.Contains(name, StringComparer.OrdinalIgnoreCase))
                    {
                        dt.Columns.Add(name, typeof(object)).DefaultValue = Unset;
                    }
                }
            }
            if (dt.Columns.Count == 0)
            {
                throw new Exception("表 " + _table + " 不存在或没有列");
            }
            return dt.NewRow();
        }

        /// <summary>
        /// INSERT every row of the table into the database table of the same name.
        /// </summary>
        public static int SaveTable(DataTable _dt, DbTransaction _trans)
        {
            int count = 0;
            foreach (DataRow row in _dt.Rows)
            {
                count += Insert(row, _trans);
            }
            return count;
        }

        /// <summary>
        /// UPDATE the row's table: the written columns of the row, for the rows matching _where.
        /// </summary>
        public static int Update(DataRow _row, string _where, DbTransaction _trans)
        {
            List<DbParameter> parameters = new List<DbParameter>();
            List<string> sets = new List<string>();
            using (DbCommand cmd = _trans.Connection.CreateCommand())
            {
                foreach (DataColumn col in _row.Table.Columns)
                {
                    if (_row[col] == Unset) continue;
                    string name = "@p" + sets.Count;
                    sets.Add(col.ColumnName + "=" + name);
                    parameters.Add(CreateParameter(cmd, name, _row[col]));
                }
                if (sets.Count == 0) return 0;
                string sql = "UPDATE " + _row.Table.TableName + " SET " + string.Join(",", sets);
                if (!string.IsNullOrEmpty(_where)) sql += " WHERE " + _where;
                return Execute(cmd, _trans, sql, parameters);
            }
        }

        /// <summary>
        /// DELETE FROM the table the rows matching _where.
        /// </summary>
        public static int Delete(string _table, string _where, DbTransaction _trans)
        {
            string sql = "DELETE FROM " + _table;
            if (!string.IsNullOrEmpty(_where)) sql += " WHERE " + _where;
            using (DbCommand cmd = _trans.Connection.CreateCommand())
            {
                return Execute(cmd, _trans, sql, null);
            }
        }

        /// <summary>
        /// INSERT the written columns of the row into its table.
        /// </summary>
        internal static int Insert(DataRow _row, DbTransaction _trans)
        {
            List<DbParameter> parameters = new List<DbParameter>();
            List<string> names = new List<string>();
            using (DbCommand cmd = _trans.Connection.CreateCommand())
            {
                foreach (DataColumn col in _row.Table.Columns)
                {
                    if (_row[col] == Unset) continue;
                    names.Add(col.ColumnName);
                    parameters.Add(CreateParameter(cmd, "@p" + parameters.Count, _row[col]));
                }
                string sql = "INSERT INTO " + _row.Table.TableName + " (" + string.Join(",", names) + ") VALUES ("
                    + string.Join(",", parameters.Select(p => p.ParameterName)) + ")";
                return Execute(cmd, _trans, sql, parameters);
            }
        }

        private static int Execute(DbCommand _cmd, DbTransaction _trans, string _sql, List<DbParameter> _parameters)
        {
            _cmd.Transaction = _trans;
            _cmd.CommandText = _sql;
            if (_parameters != null)
            {
                foreach (DbParameter p in _parameters) _cmd.Parameters.Add(p);
            }
            return _cmd.ExecuteNonQuery();
        }

        private static DbParameter CreateParameter(DbCommand _cmd, string _name, object _value)
        {
            DbParameter p = _cmd.CreateParameter();
            p.ParameterName = _name;
            p.Value = _value ?? DBNull.Value;
            return p;
        }

        /// <summary>
        /// A command on the connection; the parameters are copied, so one list may serve several commands.
        /// </summary>
        private static DbCommand CreateCommand(DbConnection _conn, DbTransaction _trans, string _sql, List<DbParameter> _parameters)
        {
            DbCommand cmd = _conn.CreateCommand();
            cmd.CommandText = _sql;
            if (_trans != null) cmd.Transaction = _trans;
            if (_parameters != null)
            {
                foreach (DbParameter p in _parameters)
                {
                    ICloneable cloneable = p as ICloneable;
                    cmd.Parameters.Add(cloneable != null ? cloneable.Clone() : p);
                }
            }
            return cmd;
        }

        internal static List<string> SplitFields(string _fields)
        {
            return (_fields ?? "").Split(',').Select(f => f.Trim()).Where(f => f != "").ToList();
        }
    }
}
