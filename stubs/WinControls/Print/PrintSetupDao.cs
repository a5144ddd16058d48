// Stand-in for the maker's WinControls framework: the saved print setups.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印设置数据访问
    /// </summary>
    public class PrintSetupDao : PrintDaoBase
    {
        private const string SelectSQL =
            @"select SetupId, TenantId, BranchId, ModuleCode, SetupName, PaperWidth, PaperHeight, Direction,
                     MarginTop, MarginLeft, MarginRight, MarginBottom, LabelId, RowCount, RowSpace, ColCount, ColSpace,
                     OffsetX, OffsetY, ReverseAngle, ApplyBarCodeFormat
              from Print_Setup ";

        /// <summary>
        /// BranchId 为 0 时列出租户的所有设置
        /// </summary>
        public SQLResult<List<PrintSetupData>> Select(PrintSetupQuery _query)
        {
            return Run("PrintSetupDao.Select", conn => ToList(Query(conn, SelectSQL +
                @"where TenantId = @TenantId and (@BranchId = 0 or BranchId = @BranchId)
                    and (@ModuleCode is null or ModuleCode = @ModuleCode)
                  order by SetupId",
                "@TenantId", _query.TenantId, "@BranchId", _query.BranchId, "@ModuleCode", _query.ModuleCode)));
        }

        /// <summary>
        /// 同一租户、门店中名称为 SetupName 的设置（不含 ExceptId），没有时 Data 为空
        /// </summary>
        public SQLResult<PrintSetupData> SelectById(PrintSetupQuery _query)
        {
            return Run("PrintSetupDao.SelectById", conn =>
            {
                List<PrintSetupData> list = ToList(Query(conn, SelectSQL +
                    @"where TenantId = @TenantId and BranchId = @BranchId and SetupName = @SetupName and SetupId <> @ExceptId
                      order by SetupId limit 1",
                    "@TenantId", _query.TenantId, "@BranchId", _query.BranchId,
                    "@SetupName", _query.SetupName, "@ExceptId", _query.ExceptId));
                return list.Count > 0 ? list[0] : null;
            });
        }

        public SQLResult<PrintSetupData> Insert(PrintSetupData _data)
        {
            return Run("PrintSetupDao.Insert", conn =>
            {
                Execute(conn,
                    @"insert into Print_Setup(TenantId, BranchId, ModuleCode, SetupName, PaperWidth, PaperHeight, Direction,
                          MarginTop, MarginLeft, MarginRight, MarginBottom, LabelId, RowCount, RowSpace, ColCount, ColSpace,
                          OffsetX, OffsetY, ReverseAngle, ApplyBarCodeFormat)
                      values(@TenantId, @BranchId, @ModuleCode, @SetupName, @PaperWidth, @PaperHeight, @Direction,
                          @MarginTop, @MarginLeft, @MarginRight, @MarginBottom, @LabelId, @RowCount, @RowSpace, @ColCount, @ColSpace,
                          @OffsetX, @OffsetY, @ReverseAngle, @ApplyBarCodeFormat)",
                    Parameters(_data));
                _data.SetupId = LastId(conn);
                return _data;
            });
        }

        /// <summary>
        /// 按 SetupId 更新
        /// </summary>
        public SQLResult<PrintSetupData> Update(PrintSetupData _data)
        {
            return Run("PrintSetupDao.Update", conn =>
            {
                Update(conn, _data);
                return _data;
            });
        }

        public SQLResult<PrintSetupData> Delete(PrintSetupData _data)
        {
            return Run("PrintSetupDao.Delete", conn =>
            {
                Execute(conn, "delete from Print_Setup where SetupId = @SetupId", "@SetupId", _data.SetupId);
                return _data;
            });
        }

        /// <summary>
        /// 保存列表中的每一个设置
        /// </summary>
        public SQLResult<List<PrintSetupData>> Save(List<PrintSetupData> _list)
        {
            return Run("PrintSetupDao.Save", conn =>
            {
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (PrintSetupData data in _list)
                    {
                        Update(conn, data);
                    }
                    tran.Commit();
                }
                return _list;
            });
        }

        private static void Update(DbConnection _conn, PrintSetupData _data)
        {
            Execute(_conn,
                @"update Print_Setup set TenantId = @TenantId, BranchId = @BranchId, ModuleCode = @ModuleCode, SetupName = @SetupName,
                      PaperWidth = @PaperWidth, PaperHeight = @PaperHeight, Direction = @Direction,
                      MarginTop = @MarginTop, MarginLeft = @MarginLeft, MarginRight = @MarginRight, MarginBottom = @MarginBottom,
                      LabelId = @LabelId, RowCount = @RowCount, RowSpace = @RowSpace, ColCount = @ColCount, ColSpace = @ColSpace,
                      OffsetX = @OffsetX, OffsetY = @OffsetY, ReverseAngle = @ReverseAngle, ApplyBarCodeFormat = @ApplyBarCodeFormat
                  where SetupId = @SetupId",
                Parameters(_data));
        }

        private static object[] Parameters(PrintSetupData _data)
        {
            PaperSetupData p = _data.PaperSetupData;
            LabelSetupData l = _data.LabelSetupData;
            return new object[]
            {
                "@SetupId", _data.SetupId, "@TenantId", _data.TenantId, "@BranchId", _data.BranchId,
                "@ModuleCode", _data.ModuleCode, "@SetupName", _data.SetupName,
                "@PaperWidth", p.Width, "@PaperHeight", p.Height, "@Direction", p.Direction,
                "@MarginTop", p.Margin.Top, "@MarginLeft", p.Margin.Left, "@MarginRight", p.Margin.Right, "@MarginBottom", p.Margin.Bottom,
                "@LabelId", l.LabelId, "@RowCount", l.RowCount, "@RowSpace", l.RowSpace, "@ColCount", l.ColCount, "@ColSpace", l.ColSpace,
                "@OffsetX", l.OffsetX, "@OffsetY", l.OffsetY, "@ReverseAngle", l.ReverseAngle, "@ApplyBarCodeFormat", l.ApplyBarCodeFormat
            };
        }

        private static List<PrintSetupData> ToList(DataTable _table)
        {
            List<PrintSetupData> list = new List<PrintSetupData>();
            foreach (DataRow row in _table.Rows)
            {
                PrintSetupData data = new PrintSetupData();
                data.SetupId = ToLong(row["SetupId"]);
                data.TenantId = ToLong(row["TenantId"]);
                data.BranchId = ToLong(row["BranchId"]);
                data.ModuleCode = ToText(row["ModuleCode"]);
                data.SetupName = ToText(row["SetupName"]);
                data.PaperSetupData.Width = ToDecimal(row["PaperWidth"]);
                data.PaperSetupData.Height = ToDecimal(row["PaperHeight"]);
                data.PaperSetupData.Direction = ToText(row["Direction"]);
                data.PaperSetupData.Margin.Top = ToDecimal(row["MarginTop"]);
                data.PaperSetupData.Margin.Left = ToDecimal(row["MarginLeft"]);
                data.PaperSetupData.Margin.Right = ToDecimal(row["MarginRight"]);
                data.PaperSetupData.Margin.Bottom = ToDecimal(row["MarginBottom"]);
                data.LabelSetupData.LabelId = ToLong(row["LabelId"]);
                data.LabelSetupData.RowCount = ToInt(row["RowCount"]);
                data.LabelSetupData.RowSpace = ToInt(row["RowSpace"]);
                data.LabelSetupData.ColCount = ToInt(row["ColCount"]);
                data.LabelSetupData.ColSpace = ToInt(row["ColSpace"]);
                data.LabelSetupData.OffsetX = ToDecimal(row["OffsetX"]);
                data.LabelSetupData.OffsetY = ToDecimal(row["OffsetY"]);
                data.LabelSetupData.ReverseAngle = ToInt(row["ReverseAngle"]);
                data.LabelSetupData.ApplyBarCodeFormat = ToInt(row["ApplyBarCodeFormat"]);
                // The template itself lives in Print_Label; a deleted template leaves LabelData empty.
                if (data.LabelSetupData.LabelId > 0)
                {
                    SQLResult<List<LabelData>> labels = new LabelDao().Select(new LabelQuery() { TenantId = data.TenantId, LabelId = data.LabelSetupData.LabelId });
                    if (labels.Data != null && labels.Data.Count > 0)
                    {
                        data.LabelSetupData.LabelData = labels.Data[0];
                    }
                }
                list.Add(data);
            }
            return list;
        }
    }
}
