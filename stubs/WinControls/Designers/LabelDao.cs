// Stand-in for the maker's WinControls framework: the template store over the Print_Label table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Designers.CacheDao.Print;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 模板数据访问（Print_Label，Content 存 PaperData 的 JSON）
    /// </summary>
    public class LabelDao : PrintDaoBase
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
            return Run("LabelDao.Select", conn => Query(conn, _query, false));
        }

        /// <summary>
        /// 同名模板（排除 ExceptId），没有时 Data 为 null
        /// </summary>
        public SQLResult<LabelData> SelectById(LabelQuery _query)
        {
            return Run("LabelDao.SelectById", conn =>
            {
                List<LabelData> list = Query(conn, _query, true);
                return list.Count > 0 ? list[0] : null;
            });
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
            return Run("LabelDao.Insert", conn =>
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
                if (_isNewId)
                {
                    data.LabelId = ToLong(Query(conn, "select ifnull(max(LabelId),0)+1 from Print_Label").Rows[0][0]);
                }
                Execute(conn, "insert into Print_Label(" + m_fields + ") values(@TenantId,@BranchId,@LabelId,@LabelName,@Content,@CreateTime,@CreatorId,@CreatorName,@UpdateTime,@UpdatorId,@UpdatorName)", Parameters(data));
                return data;
            });
        }

        /// <summary>
        /// 修改模板（按模板号）。_isStamp：修改人与时间取当前登录，否则沿用数据中的
        /// </summary>
        public SQLResult<LabelData> Update(LabelData _data, bool _isStamp)
        {
            return Run("LabelDao.Update", conn =>
            {
                LabelData data = (LabelData)Serial.Copy(_data);
                if (_isStamp)
                {
                    LoginData login = AppCache.LoginData;
                    data.UpdatorId = login.UserId;
                    data.UpdatorName = login.UserName;
                    data.UpdateTime = Now();
                }
                Execute(conn, "update Print_Label set LabelName=@LabelName,Content=@Content,UpdateTime=@UpdateTime,UpdatorId=@UpdatorId,UpdatorName=@UpdatorName where LabelId=@LabelId", Parameters(data));
                return data;
            });
        }

        public SQLResult<LabelData> Delete(LabelData _data)
        {
            return Run("LabelDao.Delete", conn =>
            {
                Execute(conn, "delete from Print_Label where LabelId=@LabelId", Parameters(_data));
                return _data;
            });
        }

        #region 工具函数

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 按租户、门店、模板号（非 0 时）查询；_byName 时只取名称为 LabelName 且不是 ExceptId（非 0 时）的模板
        /// </summary>
        private static List<LabelData> Query(DbConnection _conn, LabelQuery _query, bool _byName)
        {
            DataTable table = Query(_conn, "select " + m_fields + @" from Print_Label
                where (@TenantId = 0 or TenantId = @TenantId) and (@BranchId = 0 or BranchId = @BranchId) and (@LabelId = 0 or LabelId = @LabelId)"
                + (_byName ? " and LabelName = @LabelName and (@ExceptId = 0 or LabelId <> @ExceptId)" : "") + " order by LabelId",
                "@TenantId", _query.TenantId, "@BranchId", _query.BranchId, "@LabelId", _query.LabelId,
                "@LabelName", _query.LabelName ?? "", "@ExceptId", _query.ExceptId);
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

        /// <summary>
        /// 模板的各字段作语句参数（Content 为 PaperData 的 JSON）
        /// </summary>
        private static object[] Parameters(LabelData _data)
        {
            return new object[]
            {
                "@TenantId", _data.TenantId, "@BranchId", _data.BranchId, "@LabelId", _data.LabelId, "@LabelName", _data.LabelName,
                "@Content", JsonTool.Serialize(_data.PaperData), "@CreateTime", _data.CreateTime, "@CreatorId", _data.CreatorId,
                "@CreatorName", _data.CreatorName, "@UpdateTime", _data.UpdateTime, "@UpdatorId", _data.UpdatorId, "@UpdatorName", _data.UpdatorName
            };
        }

        #endregion
    }
}
