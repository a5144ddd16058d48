// Stand-in for the maker's WinControls framework: the user's papers and the predefined standard papers.
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 纸张数据访问
    /// </summary>
    public class PrintPaperDao : PrintDaoBase
    {
        /// <summary>
        /// BranchId 为 0 时列出租户的所有纸张
        /// </summary>
        public SQLResult<List<PrintPaperData>> Select(PrintPaperQuery _query)
        {
            return Run("PrintPaperDao.Select", conn => Query(conn,
                @"select PaperId, TenantId, BranchId, ModuleCode, PaperName, Width, Height, IsStandard from Print_Paper
                  where TenantId = @TenantId and (@BranchId = 0 or BranchId = @BranchId)
                    and (@ModuleCode is null or ModuleCode = @ModuleCode)
                  order by PaperId",
                "@TenantId", _query.TenantId, "@BranchId", _query.BranchId, "@ModuleCode", _query.ModuleCode).ConvertTableToList<PrintPaperData>());
        }

        public SQLResult<List<PrintPaperData>> InsertBatch(List<PrintPaperData> _list)
        {
            return Run("PrintPaperDao.InsertBatch", conn =>
            {
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (PrintPaperData item in _list)
                    {
                        Insert(conn, item);
                    }
                    tran.Commit();
                }
                return _list;
            });
        }

        public SQLResult<PrintPaperData> Delete(PrintPaperData _item)
        {
            return Run("PrintPaperDao.Delete", conn =>
            {
                Execute(conn, "delete from Print_Paper where PaperId = @PaperId", "@PaperId", _item.PaperId);
                return _item;
            });
        }

        /// <summary>
        /// 新行（PaperId 为 0）插入，其余更新
        /// </summary>
        public SQLResult<List<PrintPaperData>> Save(List<PrintPaperData> _list)
        {
            return Run("PrintPaperDao.Save", conn =>
            {
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (PrintPaperData item in _list)
                    {
                        if (item.PaperId <= 0)
                        {
                            Insert(conn, item);
                        }
                        else
                        {
                            Execute(conn,
                                @"update Print_Paper set PaperName = @PaperName, Width = @Width, Height = @Height, IsStandard = @IsStandard
                                  where PaperId = @PaperId",
                                "@PaperName", item.PaperName, "@Width", item.Width, "@Height", item.Height,
                                "@IsStandard", item.IsStandard, "@PaperId", item.PaperId);
                        }
                    }
                    tran.Commit();
                }
                return _list;
            });
        }

        /// <summary>
        /// 未指定租户、门店的纸张归当前登录的租户、门店
        /// </summary>
        private static void Insert(DbConnection _conn, PrintPaperData _item)
        {
            if (_item.TenantId == 0)
            {
                _item.TenantId = AppCache.LoginData.TenantId;
                _item.BranchId = AppCache.LoginData.BranchId;
            }
            Execute(_conn,
                @"insert into Print_Paper(TenantId, BranchId, ModuleCode, PaperName, Width, Height, IsStandard)
                  values(@TenantId, @BranchId, @ModuleCode, @PaperName, @Width, @Height, @IsStandard)",
                "@TenantId", _item.TenantId, "@BranchId", _item.BranchId, "@ModuleCode", _item.ModuleCode,
                "@PaperName", _item.PaperName, "@Width", _item.Width, "@Height", _item.Height, "@IsStandard", _item.IsStandard);
            _item.PaperId = LastId(_conn);
        }
    }

    /// <summary>
    /// 预定义纸张数据访问
    /// </summary>
    public class StandardPaperDao : PrintDaoBase
    {
        public SQLResult<List<StandardPaperData>> Select(StandardPaperQuery _query)
        {
            return Run("StandardPaperDao.Select", conn => Query(conn,
                @"select PaperId, ModuleCode, PaperName, Width, Height from Print_StandardPaper
                  where (@ModuleCode is null or ModuleCode = @ModuleCode) order by PaperId",
                "@ModuleCode", _query.ModuleCode).ConvertTableToList<StandardPaperData>());
        }
    }
}
