/*
 * Maintains print sets in the PrintSets table. It lists sets, creates one with a unique name and a
 * generated id, updates either the set row or a batch of its detail rows, and deletes a set
 * together with its PrintSetDetails rows. Reads go through GetSQL, whose filter adds no condition,
 * so every stored set is returned, ordered by tenant and name. Create and Update first call
 * CheckExist, which loads that same list and rejects a name already used by another set. Each
 * write runs in its own transaction, and failures are reported in SQLResult.ErrMessage.
 */
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Microsoft.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.Common;
using System.Data.SQLite;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.Common.ADOSQLite;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeSet.AppProxy
{
    public class PrintSetProxy: PrintSetProxyBase
    {
        #region 业务

        /// <summary>
        /// Column aliases passed to Table.ConvertTableToList when PrintSets rows become
        /// PrintSetData; BranchId is not among them.
        /// </summary>
        string m_setMapping = @"TenantId as TenantId,
        SetId as SetId,
        SetName as SetName,

        CreatorId as CreatorId,
        CreatorName as CreatorName,
        CreateTime as CreateTime,
        
        UpdatorId as UpdatorId,
        UpdatorName as UpdatorName,
        UpdateTime as UpdateTime";

        string m_setSQL = @"select a.*        
        from PrintSets a";

        public override SQLResult<PrintSetPresentData> GetPresent()
        {
            var presentData = new SQLResult<PrintSetPresentData>();
            presentData.Data = PresentHelper.GetSetPresent();
            return presentData;
        }

        /// <summary>
        /// The connection is created inside the try, so a failure to open it still reaches the
        /// catch, and it is disposed only when it exists. Errors both show a message box and fill
        /// ErrMessage.
        /// </summary>
        public override SQLResult<List<object>> Select()
        {
            var returnData = new SQLResult<List<object>>();
            DbConnection conn = null;
            try
            {
                conn = SystemConnection.GetSQLiteConnectionSQL();

                //构建sql及参数
                SQLStatementData sqlData = GetSQL(null, conn);

                //读取打印集数据
                var tb = ComEntityBase.Select(sqlData.SQL, sqlData.Parameters, conn, false).Table;

                List<PrintSetData> setDataList = Table.ConvertTableToList<PrintSetData>(tb, m_setMapping);

                returnData.Data = Entity.ConvertObjectToList<object>(setDataList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                returnData.ErrMessage = "error from SetDao.Select():" + ex.Message;
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
            return returnData;
        }

        /// <summary>
        /// 校验是否存在相同打印集
        /// </summary>
        private Tuple<bool, SQLResult<object>> CheckExist(string _setName, long _exceptSetId = 0)
        {
            // Reads every PrintSets row with no tenant filter and skips the set whose id is
            // _exceptSetId. It then compares names with exact, case-sensitive equality, so "Milk"
            // and "milk" do not clash. Item1 true means a clash, and Item2 carries ErrKey
            // "validate". CreateData is called only to get the name for the message, yet it still
            // runs its id queries.
            var result = new SQLResult<object>();            
            // 校验数据存在否
            PrintSetData setData = CreateData(_setName);
            DbConnection conn = SystemConnection.GetSQLiteConnectionSQL();
            SQLStatementData sqlData = GetSQL(null, conn);
            //读取数据
            List<PrintSetData> setDataList = Table.ConvertTableToList<PrintSetData>(
                ComEntityBase.Select(sqlData.SQL, sqlData.Parameters, conn, false).Table, m_setMapping);
            conn.Dispose();
            if (setDataList.Where(s => s.SetId != _exceptSetId).Select(s => s.SetName).Contains(_setName))
            {
                result.ErrKey = "validate";
                result.ErrMessage = string.Format("【{0}】已经存在！", setData.SetName);
                return new Tuple<bool, SQLResult<object>>(true, result);
            }
            return new Tuple<bool, SQLResult<object>>(false, result);
        }

        public override SQLResult<object> Create(string _setName)
        {
            // CreateData runs here and again inside CheckExist; the id kept is from this first
            // call. On a clash the check's result is returned and nothing is written.
            var returnData = new SQLResult<object>();

            //构建对象
            PrintSetData setData = CreateData(_setName);

            // 校验数据存在否
            var existChk = CheckExist(_setName);
            if (existChk.Item1)
            {
                return existChk.Item2;
            }

            //插入数据
            var trans = SystemConnection.GetSQLiteTransactionSQL();
            try
            {
                //插入打印集数据
                ComEntitySQLite.Insert(CreateSetRow(setData, "", null, trans), trans);

                //提交修改
                trans.Commit();

                // Data returns the new set, with its generated SetId and creator fields, only
                // after the commit.
                returnData.Data = setData;
            }
            catch (Exception ex)
            {
                returnData.ErrMessage = "error from PrintSetProxy.Insert()" + ex.Message;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
            return returnData;
        }

        /// <summary>
        /// _detail selects the mode: null updates the set row itself, while anything else updates
        /// each detail row by SetId and Id.
        /// </summary>
        public override SQLResult<object> Update(object _setData, object _detail)
        {
            var returnData = new SQLResult<object>();

            // 数据存在的校验
            PrintSetData data = _setData as PrintSetData;
            // The name check runs only when _setData is a PrintSetData. It passes the set's own
            // id, so keeping the same name is not a clash.
            if (data != null)
            {
                var existChk = CheckExist(data.SetName, data.SetId);
                if (existChk.Item1)
                {
                    return existChk.Item2;
                }
            }

            //修改数据
            var trans = SystemConnection.GetSQLiteTransactionSQL();

            if (_detail == null)
            {
                try
                {
                    // A null data throws a NullReferenceException here, which the catch reports.
                    string where = string.Format("tenantId={0} and SetId={1}", data.TenantId, data.SetId);
                    //插入打印集数据
                    ComEntityBase.Update(CreateSetRow(data,
                        "BranchId,CreatorId,CreatorName,CreateTime", null, trans), where, trans);

                    //提交修改
                    trans.Commit();

                    returnData.Data = data;
                }
                catch (Exception ex)
                {
                    returnData.ErrMessage = "error from PrintSetProxy.Update()" + ex.Message;
                }
                finally
                {
                    if (trans != null) trans.Dispose();
                }
            }
            else
            {
                List<PrintSetDetailData> setDetailDataList = Entity.ConvertObjectToList<PrintSetDetailData>(_detail);
                if (setDetailDataList != null && setDetailDataList.Count > 0)
                {
                    try
                    {
                        string where = string.Empty;
                        foreach (var item in setDetailDataList)
                        {
                            //更新打印集明细数据
                            where = string.Format("SetId={0} and Id='{1}'", item.SetId, item.Id);
                            // The listed columns are excluded, so tenant, branch, set, item code,
                            // special price and checked state stay as stored. Prices are written
                            // under the Promotion* names used by CreateSetDetailRow.
                            ComEntityBase.Update(CreateSetDetailRow(item, "TenantId,BranchId,SetId,ItemCode,SpecialPrice,Checked", null, trans), where, trans);
                        }
                        //提交修改
                        trans.Commit();
                        returnData.Data = setDetailDataList;
                    }
                    catch (Exception ex)
                    {
                        returnData.ErrMessage = "update PrintDetail error：" + ex.Message;
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
                else
                {
                    // An empty or unconvertible detail list returns with neither Data nor
                    // ErrMessage set.
                    trans.Dispose();
                }
            }

            return returnData;
        }

        public override SQLResult<object> Delete(object _setData)
        {
            PrintSetData setData = _setData as PrintSetData;
            var returnData = new SQLResult<object>();

            // 没有校验数据存在否
            var trans = SystemConnection.GetSQLiteTransactionSQL();
            try
            {
                // The set row and its detail rows are removed with the same TenantId/SetId
                // condition in one transaction, so the two deletions commit together. A null
                // _setData fails inside the try and is reported.
                string where  = string.Format("TenantId={0} and SetId={1}",setData.TenantId, setData.SetId);
                ComEntityBase.Delete("PrintSets", where, trans);
                ComEntityBase.Delete("PrintSetDetails", where, trans);
                returnData.Data = setData;

                trans.Commit();
            }
            catch (Exception ex)
            {
                returnData.ErrMessage = "error from LabelDao.Delete()" + ex.Message;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
            return returnData;
        }

        /// <summary>
        /// Select and CheckExist both pass null, so the query lists every set ordered by tenant and
        /// then name.
        /// </summary>
        private SQLStatementData GetSQL(PrintSetQuery _setQuery, DbConnection _conn)
        {
            //构建sql
            string sql = m_setSQL;
            //创建过滤条件
            SQLFilterData filterData = GetFilter(_setQuery, _conn);
            if (filterData != null && !string.IsNullOrEmpty(filterData.Where))
            {
                sql = sql + " WHERE " + filterData.Where;
            }
            //添加排序
            sql += " Order By a.TenantId,a.SetName";
            SQLStatementData sqlData = new SQLStatementData();
            sqlData.SQL = sql;
            if (filterData != null) sqlData.Parameters = filterData.Parameters;

            return sqlData;
        }
     
        private SQLFilterData GetFilter(PrintSetQuery _setQuery, DbConnection _conn)
        {
            if (_setQuery == null) return null;

            SQLFilterData filterData = new SQLFilterData();

            //添加过滤条件
            StringBuilder whereClause = new StringBuilder();
            // The builder receives no conditions, so Where is always empty and GetSQL adds no
            // WHERE.
            string _whereClause = whereClause.ToString();
            if (_whereClause != "")
            {
                _whereClause = _whereClause.Substring(4);
            }
            filterData.Where = _whereClause;

            //返回
            return filterData;
        }

        private PrintSetData CreateData(string _setName)
        {
            PrintSetData setData = new PrintSetData()
            {
                SetId = 99,
                SetName = _setName,
                TenantId = AppCache.LoginData.TenantId,
                BranchId = AppCache.LoginData.BranchId,
            };

            // The id starts at NumericTool.GetId's value for the user plus the number of PrintSets
            // rows plus one. It then steps up while that id is taken: with a GetId value of B and
            // 5 sets, B+6 is tried, and if it exists, B+7 follows. The count covers the whole
            // table, not only this user's sets.
            long tmpId = NumericTool.GetId(10000000, AppCache.LoginData.UserId);
            using (DbConnection conn = SystemConnection.GetSQLiteConnectionSQL())
            {
                setData.SetId = tmpId + ComEntityBase.GetRecNum("select Count(SetId) from PrintSets", conn) + 1;
                // 删除过商品集后，计数得出的编号可能已被占用：占用时顺延
                while (ComEntityBase.Select("select SetId from PrintSets where SetId = @SetId", new List<DbParameter>() { new SQLiteParameter("@SetId", setData.SetId) }, conn).Table.Rows.Count > 0) setData.SetId++;
            }

            setData.CreatorId = AppCache.LoginData.UserId;
            setData.CreatorName = AppCache.LoginData.UserName;
            // CreateTime is stored as text in yyyy-MM-dd HH:mm:ss form, the same format
            // CreateSetRow uses for UpdateTime.
            setData.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            return setData;
        }

        /// <summary>
        /// 创建一行
        /// </summary>
        /// <returns></returns>
        private DataRow CreateSetRow(PrintSetData _setData, string _exFields, DbConnection _conn, DbTransaction _trans)
        {
            // Also writes the updator id, name and current time back into _setData, so the
            // caller's object carries the new update stamp. Columns named in _exFields are removed
            // before any values are set.
            DataRow row = ComEntityBase.CreateRow("PrintSets", "", _conn, _trans);

            _setData.UpdatorId = AppCache.LoginData.UserId;
            _setData.UpdatorName = AppCache.LoginData.UserName;
            _setData.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            Table.RemoveColumns(row.Table, _exFields);

            Table.SetValue(row, "TenantId", _setData.TenantId);
            Table.SetValue(row, "BranchId", _setData.BranchId);

            Table.SetValue(row, "SetId", _setData.SetId);
            Table.SetValue(row, "SetName", _setData.SetName);

            Table.SetValue(row, "CreatorId", _setData.CreatorId);
            Table.SetValue(row, "CreatorName", _setData.CreatorName);
            Table.SetValue(row, "CreateTime", _setData.CreateTime);

            Table.SetValue(row, "UpdatorId", _setData.UpdatorId);
            Table.SetValue(row, "UpdatorName", _setData.UpdatorName);
            Table.SetValue(row, "UpdateTime", _setData.UpdateTime);
            
            return row;
        }

        private DataRow CreateSetDetailRow(PrintSetDetailData _setDetailData, string _exFields, DbConnection _conn, DbTransaction _trans)
        {
            // Tenant and branch come from the logged-in user rather than the detail. Special-price
            // values go to the Promotion* columns, and no Checked or ImportType value is set.
            DataRow row = ComEntityBase.CreateRow("PrintSetDetails", "", _conn, _trans);

            Table.RemoveColumns(row.Table, _exFields);

            Table.SetValue(row, "TenantId", AppCache.LoginData.TenantId);
            Table.SetValue(row, "BranchId", AppCache.LoginData.BranchId);

            Table.SetValue(row, "SetId", _setDetailData.SetId);
            Table.SetValue(row, "ItemId", _setDetailData.ItemId);
            Table.SetValue(row, "PrintCount", _setDetailData.PrintCount);
            Table.SetValue(row, "ItemCode", _setDetailData.ItemCode);
            Table.SetValue(row, "Multcode", _setDetailData.Multcode);
            Table.SetValue(row, "ItemName", _setDetailData.ItemName);
            Table.SetValue(row, "Producer", _setDetailData.Producer);
            Table.SetValue(row, "Specification", _setDetailData.Specification);
            Table.SetValue(row, "UnitName", _setDetailData.UnitName);
            Table.SetValue(row, "SalePrice", _setDetailData.SalePrice);
            Table.SetValue(row, "WeighSalePrice", _setDetailData.WeighSalePrice);
            Table.SetValue(row, "PromotionPrice", _setDetailData.SpecialPrice);
            Table.SetValue(row, "WeighPromotionPrice", _setDetailData.WeighSpecialPrice);
            Table.SetValue(row, "PromotionBeginDate", _setDetailData.SpecialBeginDate);
            Table.SetValue(row, "PromotionEndDate", _setDetailData.SpecialEndDate);
            Table.SetValue(row, "VipPrice", _setDetailData.VipPrice);
            Table.SetValue(row, "VipPromotionPrice", _setDetailData.VipSpecialPrice);
            Table.SetValue(row, "VipPromotionBeginDate", _setDetailData.VipSpecialBeginDate);
            Table.SetValue(row, "VipPromotionEndDate", _setDetailData.VipSpecialEndDate);
            Table.SetValue(row, "BrandName", _setDetailData.BrandName);
            Table.SetValue(row, "SelfCode", _setDetailData.SelfCode);
            Table.SetValue(row, "Level", _setDetailData.Level);
            Table.SetValue(row, "ValidityDays", _setDetailData.ValidityDays);
            Table.SetValue(row, "MeasureFlag", _setDetailData.MeasureFlag);

            return row;
        }
        #endregion

    }
}
