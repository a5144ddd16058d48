using System.Data.Common;
using Microsoft.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;

namespace Evmetor.MakeLabels.AppBuilder.Services
{
    /// <summary>
    /// 打印集明细服务
    /// </summary>
    public static class PrintSetDetailService
    {
        /// <summary>
        /// Deletes every goods row of the set.
        /// </summary>
        public static void DeleteBySetId(long _setId)
        {
            DbTransaction trans = SystemConnection.GetSQLiteTransactionSQL();
            DbConnection conn = trans.Connection;
            try
            {
                ComEntityBase.Delete("PrintSetDetails", string.Format("SetId={0}", _setId), trans);
                trans.Commit();
            }
            finally
            {
                trans.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Before a row is saved: a row that comes without a copy count (e.g. an order line) prints once.
        /// </summary>
        public static void ProcessData(PrintSetDetailData _data)
        {
            if (_data.PrintCount <= 0) _data.PrintCount = 1;
        }
    }
}
