// Stand-in for the maker's WinControls framework: system parameters stored per tenant, branch and key.
using System.Collections.Generic;
using Microsoft.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 系统参数数据访问
    /// </summary>
    public class PrintSysParmsDao : PrintDaoBase
    {
        public SQLResult<List<PrintSysParmsData>> Select(PrintSysParmsQuery _query)
        {
            return Run("PrintSysParmsDao.Select", conn => Query(conn,
                @"select TenantId, BranchId, KeyId, KeyValue, Type from Print_SysParms
                  where TenantId = @TenantId and BranchId = @BranchId and KeyId = @KeyId",
                "@TenantId", _query.TenantId, "@BranchId", _query.BranchId, "@KeyId", _query.KeyId).ConvertTableToList<PrintSysParmsData>());
        }

        public SQLResult<PrintSysParmsData> Insert(PrintSysParmsData _data)
        {
            return Write(_data,
                @"insert into Print_SysParms(TenantId, BranchId, KeyId, KeyValue, Type)
                  values(@TenantId, @BranchId, @KeyId, @KeyValue, @Type)",
                "Insert");
        }

        /// <summary>
        /// 按 租户、门店、参数键 更新
        /// </summary>
        public SQLResult<PrintSysParmsData> Update(PrintSysParmsData _data)
        {
            return Write(_data,
                @"update Print_SysParms set KeyValue = @KeyValue, Type = @Type
                  where TenantId = @TenantId and BranchId = @BranchId and KeyId = @KeyId",
                "Update");
        }

        private SQLResult<PrintSysParmsData> Write(PrintSysParmsData _data, string _sql, string _action)
        {
            return Run("PrintSysParmsDao." + _action, conn =>
            {
                Execute(conn, _sql,
                    "@TenantId", _data.TenantId, "@BranchId", _data.BranchId, "@KeyId", _data.KeyId,
                    "@KeyValue", _data.KeyValue, "@Type", _data.Type);
                return _data;
            });
        }
    }
}
