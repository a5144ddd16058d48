// Stand-in for the maker's WinControls framework: the printer settings, one per tenant, branch and label type.
using System.Collections.Generic;
using System.Data;
using Microsoft.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印机设置数据访问
    /// </summary>
    public class PrintSettingDao : PrintDaoBase
    {
        /// <summary>
        /// LabelType 为 -1 时不按类型过滤
        /// </summary>
        public SQLResult<List<PrintSettingData>> Select(PrintSettingQuery _query)
        {
            return Run("PrintSettingDao.Select", conn =>
            {
                DataTable table = Query(conn,
                    @"select TenantId, BranchId, LabelType, PrintName, LabelModel, RowCount, ColCount, RowSpace, ColSpace
                      from Print_Setting
                      where TenantId = @TenantId and BranchId = @BranchId and (@LabelType = -1 or LabelType = @LabelType)
                      order by LabelType",
                    "@TenantId", _query.TenantId, "@BranchId", _query.BranchId, "@LabelType", _query.LabelType);
                List<PrintSettingData> list = new List<PrintSettingData>();
                foreach (DataRow row in table.Rows)
                {
                    PrintSettingData data = new PrintSettingData();
                    data.TenantId = ToLong(row["TenantId"]);
                    data.BranchId = ToLong(row["BranchId"]);
                    data.LabelType = ToInt(row["LabelType"]);
                    data.Content.PrintName = ToText(row["PrintName"]);
                    data.Content.LabelModel = ToLong(row["LabelModel"]);
                    data.Content.RowCount = ToInt(row["RowCount"]);
                    data.Content.ColCount = ToInt(row["ColCount"]);
                    data.Content.RowSpace = ToInt(row["RowSpace"]);
                    data.Content.ColSpace = ToInt(row["ColSpace"]);
                    list.Add(data);
                }
                return list;
            });
        }

        public SQLResult<PrintSettingData> Insert(PrintSettingData _data)
        {
            return Write(_data,
                @"insert into Print_Setting(TenantId, BranchId, LabelType, PrintName, LabelModel, RowCount, ColCount, RowSpace, ColSpace)
                  values(@TenantId, @BranchId, @LabelType, @PrintName, @LabelModel, @RowCount, @ColCount, @RowSpace, @ColSpace)",
                "Insert");
        }

        /// <summary>
        /// 按 租户、门店、标签类型 更新
        /// </summary>
        public SQLResult<PrintSettingData> Update(PrintSettingData _data)
        {
            return Write(_data,
                @"update Print_Setting set PrintName = @PrintName, LabelModel = @LabelModel, RowCount = @RowCount,
                  ColCount = @ColCount, RowSpace = @RowSpace, ColSpace = @ColSpace
                  where TenantId = @TenantId and BranchId = @BranchId and LabelType = @LabelType",
                "Update");
        }

        private SQLResult<PrintSettingData> Write(PrintSettingData _data, string _sql, string _action)
        {
            return Run("PrintSettingDao." + _action, conn =>
            {
                Execute(conn, _sql,
                    "@TenantId", _data.TenantId, "@BranchId", _data.BranchId, "@LabelType", _data.LabelType,
                    "@PrintName", _data.Content.PrintName, "@LabelModel", _data.Content.LabelModel,
                    "@RowCount", _data.Content.RowCount, "@ColCount", _data.Content.ColCount,
                    "@RowSpace", _data.Content.RowSpace, "@ColSpace", _data.Content.ColSpace);
                return _data;
            });
        }
    }
}
