// Stand-in for the maker's WinControls framework: the template store over the Print_Label table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.ComModel;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 模板数据访问（Print_Label，Content 存 PaperData 的 JSON）
    /// </summary>
    public class LabelDao
    {
        private const string m_fields = "TenantId,BranchId,LabelId,LabelName,Content,CreateTime,CreatorId,CreatorName,UpdateTime,UpdatorId,UpdatorName";

        /// <summary>
        /// 模板列表的显示配置
        /// </summary>
        public SQLResult<LabelPresentConfigData> GetPresent()
        {
            return new SQLResult<LabelPresentConfigData>() { Data = CreatePresent() };
        }

        /// <summary>
        /// 选择云端模板时的显示配置
        /// </summary>
        public SQLResult<LabelPresentConfigData> GetChooseLabelPresent()
        {
            return new SQLResult<LabelPresentConfigData>() { Data = CreatePresent() };
        }

        private LabelPresentConfigData CreatePresent()
        {
            GridPresentData style = new GridPresentData()
            {
                PrimaryName = "LabelId",
                DataObjectType = typeof(LabelData)
            };
            style.Columns.Add(new GridColumnData() { HeaderText = "模板名称", DataPropertyName = "LabelName", DataType = typeof(string), ReadOnly = true, AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill });
            style.Columns.Add(new GridColumnData() { HeaderText = "修改时间", DataPropertyName = "UpdateTime", DataType = typeof(string), ReadOnly = true, MinWidth = 130 });
            return new LabelPresentConfigData() { DisplayName = "LabelName", ListStyle = style };
        }

        /// <summary>
        /// 按租户、门店、模板号（非 0 时）查询，按模板号排序
        /// </summary>
        public SQLResult<List<LabelData>> Select(LabelQuery _query)
        {
            SQLResult<List<LabelData>> result = new SQLResult<List<LabelData>>();
            try
            {
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    result.Data = Query(conn, _query, false);
                }
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.Select():" + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 同名模板（排除 ExceptId），没有时 Data 为 null
        /// </summary>
        public SQLResult<LabelData> SelectById(LabelQuery _query)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            try
            {
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    List<LabelData> list = Query(conn, _query, true);
                    result.Data = list.Count > 0 ? list[0] : null;
                }
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.SelectById():" + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 新增模板：新模板号，创建人、修改人与时间取当前登录
        /// </summary>
        public SQLResult<LabelData> Insert(LabelData _data)
        {
            return CloudLabelInsert(_data, false, true, true);
        }

        /// <summary>
        /// 写入云端（或推荐）模板。_isLoginScope：租户、门店取当前登录；_isNewId：分配新模板号（否则沿用原模板号）
        /// </summary>
        public SQLResult<LabelData> CloudLabelInsert(LabelData _data, bool _isLoginScope, bool _isNewId)
        {
            return CloudLabelInsert(_data, _isLoginScope, _isNewId, false);
        }

        private SQLResult<LabelData> CloudLabelInsert(LabelData _data, bool _isLoginScope, bool _isNewId, bool _isStamp)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            try
            {
                LabelData data = (LabelData)Serial.Copy(_data);
                LoginData login = AppCache.LoginData;
                if (_isLoginScope || _isStamp)
                {
                    data.TenantId = login.TenantId;
                    data.BranchId = login.BranchId;
                }
                if (_isStamp)
                {
                    data.CreatorId = data.UpdatorId = login.UserId;
                    data.CreatorName = data.UpdatorName = login.UserName;
                    data.CreateTime = data.UpdateTime = Now();
                }
                data.IsNew = false;
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    if (_isNewId)
                    {
                        data.LabelId = Convert.ToInt64(Scalar(conn, "select ifnull(max(LabelId),0)+1 from Print_Label")) ;
                    }
                    Execute(conn, "insert into Print_Label(" + m_fields + ") values(@TenantId,@BranchId,@LabelId,@LabelName,@Content,@CreateTime,@CreatorId,@CreatorName,@UpdateTime,@UpdatorId,@UpdatorName)", data);
                }
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.Insert():" + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 修改模板（按模板号）。_isStamp：修改人与时间取当前登录，否则沿用数据中的
        /// </summary>
        public SQLResult<LabelData> Update(LabelData _data, bool _isStamp)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            try
            {
                LabelData data = (LabelData)Serial.Copy(_data);
                if (_isStamp)
                {
                    LoginData login = AppCache.LoginData;
                    data.UpdatorId = login.UserId;
                    data.UpdatorName = login.UserName;
                    data.UpdateTime = Now();
                }
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    Execute(conn, "update Print_Label set LabelName=@LabelName,Content=@Content,UpdateTime=@UpdateTime,UpdatorId=@UpdatorId,UpdatorName=@UpdatorName where LabelId=@LabelId", data);
                }
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.Update():" + ex.Message;
            }
            return result;
        }

        public SQLResult<LabelData> Delete(LabelData _data)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            try
            {
                using (DbConnection conn = LocalDbHelper.Open())
                {
                    Execute(conn, "delete from Print_Label where LabelId=@LabelId", _data);
                }
                result.Data = _data;
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.Delete():" + ex.Message;
            }
            return result;
        }

        #region 工具函数

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static List<LabelData> Query(DbConnection _conn, LabelQuery _query, bool _byName)
        {
            List<string> where = new List<string>();
            List<DbParameter> parameters = new List<DbParameter>();
            using (DbCommand cmd = _conn.CreateCommand())
            {
                if (_query.TenantId != 0) AddFilter(cmd, where, parameters, "TenantId", _query.TenantId);
                if (_query.BranchId != 0) AddFilter(cmd, where, parameters, "BranchId", _query.BranchId);
                if (_query.LabelId != 0) AddFilter(cmd, where, parameters, "LabelId", _query.LabelId);
                if (_byName)
                {
                    AddFilter(cmd, where, parameters, "LabelName", _query.LabelName ?? "");
                    if (_query.ExceptId != 0)
                    {
                        where.Add("LabelId<>@ExceptId");
                        parameters.Add(CreateParameter(cmd, "@ExceptId", _query.ExceptId));
                    }
                }
            }
            string sql = "select " + m_fields + " from Print_Label" + (where.Count > 0 ? " where " + string.Join(" and ", where) : "") + " order by LabelId";
            DataTable table = ComEntityBase.Select(sql, parameters, _conn, false).Table;
            List<LabelData> list = new List<LabelData>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new LabelData()
                {
                    TenantId = ToLong(row["TenantId"]),
                    BranchId = ToLong(row["BranchId"]),
                    LabelId = ToLong(row["LabelId"]),
                    LabelName = Convert.ToString(row["LabelName"]),
                    PaperData = JsonTool.Deserialize<PaperData>(Convert.ToString(row["Content"])) ?? new PaperData(),
                    CreateTime = Convert.ToString(row["CreateTime"]),
                    CreatorId = ToLong(row["CreatorId"]),
                    CreatorName = Convert.ToString(row["CreatorName"]),
                    UpdateTime = Convert.ToString(row["UpdateTime"]),
                    UpdatorId = ToLong(row["UpdatorId"]),
                    UpdatorName = Convert.ToString(row["UpdatorName"])
                });
            }
            return list;
        }

        private static void AddFilter(DbCommand _cmd, List<string> _where, List<DbParameter> _parameters, string _field, object _value)
        {
            _where.Add(_field + "=@" + _field);
            _parameters.Add(CreateParameter(_cmd, "@" + _field, _value));
        }

        private static DbParameter CreateParameter(DbCommand _cmd, string _name, object _value)
        {
            DbParameter p = _cmd.CreateParameter();
            p.ParameterName = _name;
            p.Value = _value ?? DBNull.Value;
            return p;
        }

        private static long ToLong(object _value)
        {
            return _value == null || _value == DBNull.Value || Convert.ToString(_value) == "" ? 0 : Convert.ToInt64(_value);
        }

        private static object Scalar(DbConnection _conn, string _sql)
        {
            using (DbCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandText = _sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 以模板的各字段为参数执行语句（Content 为 PaperData 的 JSON）
        /// </summary>
        private static int Execute(DbConnection _conn, string _sql, LabelData _data)
        {
            using (DbCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandText = _sql;
                cmd.Parameters.Add(CreateParameter(cmd, "@TenantId", _data.TenantId));
                cmd.Parameters.Add(CreateParameter(cmd, "@BranchId", _data.BranchId));
                cmd.Parameters.Add(CreateParameter(cmd, "@LabelId", _data.LabelId));
                cmd.Parameters.Add(CreateParameter(cmd, "@LabelName", _data.LabelName));
                cmd.Parameters.Add(CreateParameter(cmd, "@Content", JsonTool.Serialize(_data.PaperData)));
                cmd.Parameters.Add(CreateParameter(cmd, "@CreateTime", _data.CreateTime));
                cmd.Parameters.Add(CreateParameter(cmd, "@CreatorId", _data.CreatorId));
                cmd.Parameters.Add(CreateParameter(cmd, "@CreatorName", _data.CreatorName));
                cmd.Parameters.Add(CreateParameter(cmd, "@UpdateTime", _data.UpdateTime));
                cmd.Parameters.Add(CreateParameter(cmd, "@UpdatorId", _data.UpdatorId));
                cmd.Parameters.Add(CreateParameter(cmd, "@UpdatorName", _data.UpdatorName));
                return cmd.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
