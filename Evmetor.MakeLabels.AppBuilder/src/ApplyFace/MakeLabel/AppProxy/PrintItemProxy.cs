/*
 * Loads, searches, imports, edits and removes the item rows of a label print set, which are kept
 * in the PrintSetDetails table of a local SQLite database. Each public method opens its own
 * connection or transaction through SystemConnection. Set contents are queried through
 * GetSQL/GetFilter and the item catalogue through GetItemSQL/GetItemFilter. Results, or an error
 * text, come back in an SQLResult rather than as exceptions. Both queries join a PromotionWorkings
 * subquery filtered by the current date, time and weekday, so special prices reflect the moment of
 * the call. CreateSetDetailRow records ImportType, which GetSQL later reads to choose between the
 * live promotion price and the stored one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Microsoft.Common;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.AppFace.Child.Grid;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Evmetor.MakeLabels.AppBuilder.Services;
using Microsoft.WinControls.AppFace.Environment;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy
{
    public class PrintItemProxy : PrintItemProxyBase
    {
        string m_setMapping = "";
        string m_itemMapping = "";
        string m_itemSQL => PrintItemProxy.m_itemSQL_search;

        /// <summary>
        /// A property, not a field: each read calls DateTime.Now again, so the date, time and
        /// weekday arguments of one query come from three separate reads of the clock.
        /// </summary>
        static DateTime dtNow => DateTime.Now;

        /// <summary>
        /// Expression-bodied, so the query is rebuilt on every access and its date, time and
        /// weekday follow the clock. Example: at 14:30 on a Wednesday the arguments are the day as
        /// yyyy-MM-dd, 1430, and 1 &lt;&lt; 3 = 8, so only promotion rows whose Week mask has that
        /// bit match. The subquery keeps one row per item, and SQLite takes the bare columns of a
        /// max() group from the row with the largest id. The ItemMultcodes join repeats an item
        /// once per extra code; distinct collapses these. For MeasureFlag 'Z' the weighed special
        /// price is half the special price.
        /// </summary>
        public static String m_itemSQL_search => string.Format(
                @"select distinct
                                        Items.BrandId,
                                        Brands.Name as BrandName,
                                        Items.CategoryId as CategoryId,
                                        Categories.Name as CategoryName,
                                        Items.Id as ItemId,
                                        Items.Name as ItemName,
                                        Items.ShortName as ItemShortName,
                                        Items.Code as ItemCode,
                                        Items.Code as BarCode,
                                        Items.Mnemonic as Mnemonic,
                                        Items.MeasureFlag,  
                                        Items.SalePrice, 
                                        Items.VipPrice, 
                                        Items.UnitName,
                                        Items.Specification,
                                        Items.ValidityDays,
                                        Items.SelfCode,
                                        Items.Level,
                                        Items.Producer,
                                        '1' as Checked,
                                        1 as PrintCount,
                                        case when e.SpecialPrice is null then 0.00 else e.SpecialPrice end as SpecialPrice,
                                        case when e.SpecialPrice is null then 0.00 else (case when Items.MeasureFlag == 'Z' then e.SpecialPrice/2.0 else e.SpecialPrice end) end as WeighSpecialPrice,
                                        case when e.BeginDate is null then null else e.BeginDate end as SpecialBeginDate,
                                        case when e.EndDate is null then null else e.EndDate end as SpecialEndDate,
                                        d.Code as VendorCode
                                     from Items
                                     left join Brands on Items.BrandId = Brands.Id
                                     left join Categories on Items.CategoryId = Categories.Id
                                     left join ItemMultcodes b on Items.Id=b.ItemId 
                                     left join Vendors d on Items.VendorId = d.Id
                                     left join ( SELECT max(id) MaxId, ItemId, SpecialPrice, MemberCategoryId, BeginDate, EndDate
                                            FROM PromotionWorkings 
                                            WHERE ModeType = 20 
                                                  and MemberCategoryId = -1
                                                  AND (date('{0}') between BeginDate and EndDate)
                                                  AND('{1}' between BeginTime and EndTime)
                                                  AND(({2} & [Week]) != 0)
                                            GROUP BY ItemId ) e 
                                     ON Items.Id = e.ItemId ", dtNow.ToString("yyyy-MM-dd"), Convert.ToInt16(dtNow.ToString("HHmm")), (byte)(1 << ((byte)dtNow.DayOfWeek)));

        /// <summary>
        /// 获取UI和界面数据
        /// </summary>
        /// <returns></returns>
        public override SQLResult<PrintItemPresentData> GetPresent()
        {
            // Builds both grid layouts from PresentHelper; no database access happens here.
            SQLResult<PrintItemPresentData> sqlResult = new SQLResult<PrintItemPresentData>();

            //实例化数据对象
            sqlResult.Data = new PrintItemPresentData();

            //加载PrintItemgrid界面
            sqlResult.Data.PrintListPresent = PresentHelper.GetGridPresent(LabelBuilderGridStyleType.PrintList, null);

            //加载RCItem列表界面
            sqlResult.Data.SearchingPresent = PresentHelper.GetGridPresent(LabelBuilderGridStyleType.Searching, null);

            return sqlResult;
        }

        /// <summary>
        /// 获取子表列表数据
        /// </summary>
        /// <param name="_para"></param>
        /// <returns></returns>
        public override SQLResult<List<object>> Select(PrintItemQuery _para)
        {
            // This runs before the try. If OwnerData is not a PrintSetData, the cast yields null
            // and the resulting NullReferenceException reaches the caller instead of ErrMessage.
            long setId = (_para.OwnerData as PrintSetData).SetId;
            // Overwrites the process-wide SysParam.CurrentSetId with the set being read.
            SysParam.CurrentSetId = setId;
            SQLResult<List<object>> sqlResult = new SQLResult<List<object>>();
            DbConnection conn = SystemConnection.GetSQLiteConnectionSQL();

            try
            {
                PrintSetDetailQuery _setDetailQuery = new PrintSetDetailQuery()
                {
                    SetId = setId
                };

                // GetFilter turns the positive SetId into @SetId, so the query returns that set's
                // PrintSetDetails rows joined to their items.
                SQLStatementData sqlStatement = GetSQL(_setDetailQuery, conn);
                List<PrintSetDetailData> printSetList = ComEntityBase.Select(sqlStatement.SQL, sqlStatement.Parameters, conn, false).Table.ConvertTableToList<PrintSetDetailData>(m_setMapping, null, null);
                // 称重商品取价：空与市斤取斤价，市半斤、50G 按比例折算
                foreach (var d in printSetList.Where(d => d.MeasureFlag == "Z")) { d.WeighDivisor = new decimal[] { 2, 2, 4, 20 }[WeighingUnit]; d.WeighSpecialPrice = d.WeighSpecialPrice * 2 / d.WeighDivisor; }

                // Weighed ('Z') rows have already been rescaled by this point. SQL gave
                // SpecialPrice/2; the loop multiplies that by 2 and divides by the divisor that
                // WeighingUnit picks from {2,2,4,20}. With SpecialPrice 10 and WeighingUnit 2, the
                // result is 5*2/4 = 2.5. A WeighingUnit outside 0–3 throws
                // IndexOutOfRangeException, which ends in the catch. Unlike Select(long), this
                // method does not apply ProcessData to the rows.
                sqlResult.Data = printSetList.ConvertObjectToList<object>();
            }
            catch (Exception _ex)
            {
                // Any failure, in the query, the conversion or the rescale, is returned as text,
                // and Data is then left unset.
                sqlResult.ErrMessage = "error from SetDetailDao.Select():" + _ex.Message;
            }
            finally
            {
                conn.Dispose();
            }

            return sqlResult;
        }

        /// <summary>
        /// Searches the item catalogue rather than a set. The logged-in tenant and the typed text
        /// go to GetItemSQL, which returns at most 20 ranked rows. Weighed prices are left as the
        /// SQL computes them, without the rescale done in Select.
        /// </summary>
        public override SQLResult<List<object>> SelectBySearchText(PrintItemQuery _para)
        {
            SQLResult<List<object>> sqlResult = new SQLResult<List<object>>();
            DbConnection conn = SystemConnection.GetSQLiteConnectionSQL();
            try
            {
                PrintSetDetailQuery _setDetailQuery = new PrintSetDetailQuery()
                {
                    TenantId = AppCache.LoginData.TenantId,
                    SearchText = _para.SearchText
                };

                SQLStatementData sqlStatement = GetItemSQL(_setDetailQuery, conn);
                List<PrintSetDetailData> printSetList = ComEntityBase.Select(sqlStatement.SQL, sqlStatement.Parameters, conn, false).Table.ConvertTableToList<PrintSetDetailData>(m_itemMapping, null, null);
                sqlResult.Data = printSetList.ConvertObjectToList<object>();
            }
            catch (Exception _ex)
            {
                sqlResult.ErrMessage = "error from ItemData.Select():" + _ex.Message;
            }
            finally
            {
                conn.Dispose();
            }

            return sqlResult;
        }

        /// <summary>
        /// Returns the set's rows with PrintSetDetailService.ProcessData applied to each one, and
        /// also overwrites SysParam.CurrentSetId.
        /// </summary>
        public List<PrintSetDetailData> Select(long setId)
        {
            SysParam.CurrentSetId = setId;

            List<PrintSetDetailData> printSetList = new List<PrintSetDetailData>();

            DbConnection conn = SystemConnection.GetSQLiteConnectionSQL();

            try
            {
                PrintSetDetailQuery _setDetailQuery = new PrintSetDetailQuery()
                {
                    SetId = setId,
                    TenantId = AppCache.LoginData.TenantId
                };

                SQLStatementData sqlStatement = GetSQL(_setDetailQuery, conn);
                printSetList = ComEntityBase.Select(sqlStatement.SQL, sqlStatement.Parameters, conn, false).Table.ConvertTableToList<PrintSetDetailData>(m_setMapping, null, null);
                foreach (var setDetail in printSetList)
                {
                    PrintSetDetailService.ProcessData(setDetail);
                }
            }
            catch (Exception)
            {
                // Any failure returns null rather than an empty or partial list, so callers must
                // test for null.
                return null;
            }
            finally
            {
                conn.Dispose();
            }
            return printSetList;
        }

        /// <summary>
        /// 转换为Insert语句
        /// </summary>
        /// <param name="_list">列表数据</param>
        public override SQLResult<object> Insert(object _list, object _importOptions, ImportSourceData _sourceData)
        {
            // Saves picked or imported rows into a set, replacing rows already there that have the
            // same item code.
            SQLResult<object> sqlResult = new SQLResult<object>();

            List<PrintSetDetailData> detailList = _list.ConvertObjectToList<PrintSetDetailData>();

            detailList = (from d in detailList
                          where d != null
                          select d).ToList();

            // Once nulls are removed, an empty list returns at once, before any transaction is
            // opened.
            if (detailList.Count == 0)
            {
                sqlResult.Data = detailList;
                return sqlResult;
            }

            // The delete and the insert share one transaction, so changes made before a failure
            // are not committed.
            DbTransaction trans = SystemConnection.GetSQLiteTransactionSQL();
            try
            {
                // ProcessData runs before the table is built, so the values it derives are the
                // ones saved.
                foreach (var setDetail in detailList)
                {
                    PrintSetDetailService.ProcessData(setDetail);
                }
                //组装更新条件数据
                long setId = detailList[0].SetId;
                // The set id comes from the first row, so every row is treated as belonging to
                // that set. The delete condition covers the ItemCode of every row.
                string exItems = detailList.GetIDS<PrintSetDetailData>("ItemCode", true);
                string sqlWhere = string.Format("SetId={0} and ItemCode in({1})", setId, exItems);

                //根据SetID和ItemCode批量删除
                ComEntityBase.Delete("PrintSetDetails", sqlWhere, trans);

                //循环执行批量插入
                ComEntityBase.SaveTable(CreateSetDetailTable(detailList, "", null, trans, _sourceData), trans);

                // On success Data is left unset; only ErrMessage signals a failure.
                trans.Commit();
            }
            catch (Exception _ex)
            {
                sqlResult.ErrMessage = _ex.Message;
            }
            finally
            {
                trans.Dispose();
            }

            return sqlResult;
        }

        /// <summary>
        /// Writes edited detail rows back one at a time, matched by SetId and Id. The transaction
        /// is opened before the null checks, and every branch disposes it. Only a non-empty list
        /// commits.
        /// </summary>
        public override SQLResult<object> Update(object _detail)
        {
            SQLResult<object> sqlResult = new SQLResult<object>();

            DbTransaction trans = SystemConnection.GetSQLiteTransactionSQL();

            if (_detail != null)
            {
                List<PrintSetDetailData> detailList = _detail.ConvertObjectToList<PrintSetDetailData>();
                if (detailList != null && detailList.Count > 0)
                {
                    try
                    {
                        string sqlWhere = string.Empty;
                        // These names go to CreateSetDetailRow as _exFields, the columns removed
                        // from the row before values are set. ImportType is not listed and, with
                        // no source data, is set to "0", so GetSQL again shows the live promotion
                        // price for these rows.
                        string mapping = "TenantId,BranchId,SetId,ItemId,ItemCode,Multcode,ItemName,Producer,Specification,UnitName,SalePrice,WeighSalePrice,SpecialPrice,WeighSpecialPrice,SpecialBeginDate,SpecialEndDate,VipPrice,VipSpecialPrice,VipSpecialBeginDate,VipSpecialEndDate,BrandName,SelfCode,Level,ValidityDays,MeasureFlag,Checked,Size,Color";
                        foreach (var item in detailList)
                        {
                            sqlWhere = string.Format("SetId={0} and Id='{1}'", item.SetId, item.Id);
                            ComEntityBase.Update(CreateSetDetailRow(item, mapping, null, trans, null), sqlWhere, trans);
                        }

                        trans.Commit();
                        sqlResult.Data = detailList;
                    }
                    catch (Exception _ex)
                    {
                        sqlResult.ErrMessage = "update PrintDetail error：" + _ex.Message;
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
                else
                {
                    // "#2" marks input that converted to an empty list, and "#1" marks null input.
                    sqlResult.ErrMessage = "#2没有对应的明细数据";
                    trans.Dispose();
                }
            }
            else
            {
                sqlResult.ErrMessage = "#1没有对应的明细数据";
                trans.Dispose();
            }

            return sqlResult;
        }

        /// <summary>
        /// _values is a comma-separated list of item codes. Null or empty input returns an error
        /// without touching the database.
        /// </summary>
        public override SQLResult<object> Delete(object _data, string _values)
        {
            SQLResult<object> sqlResult = new SQLResult<object>();

            if (string.IsNullOrEmpty(_values))
            {
                sqlResult.ErrMessage = "请先勾选数据！";
                return sqlResult;
            }

            DbTransaction trans = SystemConnection.GetSQLiteTransactionSQL();
            try
            {
                // If _data is not a PrintItemQuery, or its OwnerData is not a PrintSetData, the
                // exception is thrown inside the try, reported, and the transaction is rolled
                // back.
                long setId = ((_data as PrintItemQuery).OwnerData as PrintSetData).SetId;
                // Doubles each single quote and wraps every code in quotes, so A,B'C becomes
                // 'A','B''C'.
                string itemCodes = "'" + _values.Replace("'", "''").Replace(",", "','") + "'";
                string sqlWhere = string.Format("setId='{0}' and itemCode in({1})", setId, itemCodes);

                ComEntityBase.Delete("PrintSetDetails", sqlWhere, trans);

                trans.Commit();
            }
            catch (Exception _ex)
            {
                if (trans != null)
                    trans.Rollback();

                sqlResult.ErrMessage = "error from PrintItemProxy.Delete()" + _ex.Message;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }

            return sqlResult;
        }

        #region --私有方法
        /// <summary>
        /// 获取查询SQL语句
        /// </summary>
        /// <param name="_setDetailQuery">查询实体类</param>
        /// <param name="_conn">连接对象</param>
        /// <returns>SQLStatementData</returns>
        private SQLStatementData GetSQL(PrintSetDetailQuery _setDetailQuery, DbConnection _conn)
        {
            // Builds the set-content query. Each PrintSetDetails row is joined to its item, plus
            // color, size, brand, vendor and the current promotion. The item join is an inner join
            // on tenant and id, so rows without a matching item drop out.
            SQLFilterData sqlFilter = GetFilter(_setDetailQuery, _conn);

            // For rows with ImportType '0', the special price, weighed special price and dates
            // come from the live promotion match: 0.00 when there is none, and halved for 'Z'. Any
            // other ImportType keeps the values stored in PrintSetDetails. The placeholders are
            // filled exactly as in m_itemSQL_search.
            string sql = string.Format(@"
                               select c.Name as Color,d.Name as Size, b.ShortName as ItemShortName,
                                b.Code as ItemCode, 
                                b.name as ItemName, 
                                b.Producer, 
                                b.Specification, 
                                b.UnitName,
                                b.SalePrice,
                                b.MeasureFlag,
                                b.VipPrice,
                                f.Name as BrandName,
                                b.SelfCode,
                                b.Level,
                                b.ValidityDays,
                                b.Mnemonic,
                                cast(case when ImportType='0' then (case when e.SpecialPrice is null then 0.00 else e.SpecialPrice end) else PrintSetDetails.SpecialPrice end as double) as SpecialPrice,
                                cast(case when ImportType='0' then (case when e.SpecialPrice is null then 0.00 else (case when b.MeasureFlag == 'Z' then e.SpecialPrice/2.0 else e.SpecialPrice end) end) else PrintSetDetails.WeighSpecialPrice end as double) as WeighSpecialPrice,
                                case when ImportType='0' then (case when e.BeginDate is null then null else e.BeginDate end) else PrintSetDetails.SpecialBeginDate end as SpecialBeginDate,
                                case when ImportType='0' then (case when e.EndDate is null then null else e.EndDate end) else PrintSetDetails.SpecialEndDate end as SpecialEndDate, 
                                g.Code as VendorCode, 
                                PrintSetDetails.* 
                                from PrintSetDetails
                                inner join items b on PrintSetDetails.tenantId=b.tenantId and PrintSetDetails.ItemId=b.Id 
                                left join ItemColors c on b.ItemColorId = c.Id 
                                left join ItemSizes d on b.ItemSizeId = d.Id  
                                left join Brands f on b.BrandId = f.Id 
                                left join Vendors g on b.VendorId = g.Id 
                                left join(  SELECT max(id) MaxId, ItemId, SpecialPrice, MemberCategoryId, BeginDate, EndDate 
                                             FROM PromotionWorkings 
                                             WHERE ModeType = 20 
                                                   and MemberCategoryId = -1 
                                                   AND (date('{0}') between BeginDate and EndDate)
                                                   AND ('{1}' between BeginTime and EndTime)
                                                   AND (({2} & [Week]) != 0)                                                   
                                             GROUP BY ItemId) e                                              
                                     ON b.Id = e.ItemId", 
                                     dtNow.ToString("yyyy-MM-dd"), Convert.ToInt16(dtNow.ToString("HHmm")), (byte)(1 << ((byte)dtNow.DayOfWeek)));

            if (sqlFilter != null)
            {
                if (!string.IsNullOrEmpty(sqlFilter.Where))
                {
                    sql = sql + " WHERE " + sqlFilter.Where;
                }
            }

            // Ordering is by tenant and set only, so within one set the rows come in whatever
            // order SQLite returns them.
            sql = sql + " Order By PrintSetDetails.TenantId,PrintSetDetails.SetId";

            SQLStatementData sqlData = new SQLStatementData();
            sqlData.SQL = sql;
            if (sqlFilter != null)
            {
                // Parameters are attached only when there is a filter, and GetFilter returns one
                // for any non-null query.
                sqlData.Parameters = sqlFilter.Parameters;
            }

            return sqlData;
        }

        /// <summary>
        /// 获取查询的过滤条件
        /// </summary>
        /// <param name="_setDetailQuery">查询实体类</param>
        /// <param name="_conn">连接对像</param>
        /// <returns>SQLFilterData</returns>
        private SQLFilterData GetFilter(PrintSetDetailQuery _setDetailQuery, DbConnection _conn)
        {
            // Each condition is appended with a leading " and ", and Substring(4) strips the first
            // one: " and PrintSetDetails.SetId = @SetId " becomes " PrintSetDetails.SetId = @SetId
            // ". With no conditions Where stays empty and GetSQL adds no WHERE. Ids of zero or
            // below count as absent.
            if (_setDetailQuery == null)
            {
                return null;
            }
            else
            {
                SQLFilterData sqlFilter = new SQLFilterData();
                StringBuilder sb = new StringBuilder();
                if (_setDetailQuery.BranchId > 0)
                {
                    sqlFilter.Parameters.Add(new SQLiteParameter("@BranchId", _setDetailQuery.BranchId));
                    sb.Append(" and PrintSetDetails.BranchId = @BranchId ");
                }
                if (_setDetailQuery.SetId > 0)
                {
                    sqlFilter.Parameters.Add(new SQLiteParameter("@SetId", _setDetailQuery.SetId));
                    sb.Append(" and PrintSetDetails.SetId = @SetId ");
                }

                if (!string.IsNullOrEmpty(_setDetailQuery.SearchText))
                {
                    // The text is bound without wildcards, so like matches whole values only,
                    // ignoring ASCII case. GetItemFilter, by contrast, wraps the text in %.
                    sqlFilter.Parameters.Add(new SQLiteParameter("@SearchText", _setDetailQuery.SearchText));
                    sb.Append(" and (ItemName like @SearchText or ItemCode like @SearchText or SelfCode like @SearchText or Multcode like @SearchText) ");
                }

                string where = sb.ToString();

                if (where != "")
                {
                    where = where.Substring(4);
                }

                sqlFilter.Where = where;

                return sqlFilter;
            }
        }


        /// <summary>
        /// 获取查询SQL语句
        /// </summary>
        /// <param name="_setDetailQuery">查询实体类</param>
        /// <param name="_conn">连接对象</param>
        /// <returns>SQLStatementData</returns>
        private SQLStatementData GetItemSQL(PrintSetDetailQuery _setDetailQuery, DbConnection _conn)
        {
            // Starts from the catalogue query, whose date, time and weekday are taken at this
            // read.
            string sql = m_itemSQL;
            SQLFilterData sqlFilter = GetItemFilter(_setDetailQuery, _conn);

            if (sqlFilter != null)
            {
                if (!string.IsNullOrEmpty(sqlFilter.Where))
                {
                    sql = sql + " WHERE " + sqlFilter.Where;
                }
            }

            string searchText = _setDetailQuery.SearchText ?? "";
            // Each like yields 1 or 0. @OrderText has no wildcard, so the first three keys put
            // exact mnemonic, code and name matches first: searching "ab", an item with mnemonic
            // "AB" sorts before one with "abc". The @OrderPrefix keys then test for a prefix, and
            // Items.Code and ItemName break ties. Limit 20 applies inside, before the outer
            // distinct.
            sql += @" Order By Items.Mnemonic like @OrderText desc,Items.Code like @OrderText desc,ItemName like @OrderText desc,Items.Mnemonic like @OrderPrefix asc,Items.Code like @OrderPrefix,ItemName like @OrderPrefix,Items.Code,ItemName Limit 20";
            sql = "select distinct * from (" + sql + " ) t ";
            SQLStatementData sqlData = new SQLStatementData();
            sqlData.SQL = sql;
            if (sqlFilter != null)
            {
                // The ordering parameters are bound even for empty search text; in that case
                // @OrderText is '' and @OrderPrefix is '%'.
                sqlFilter.Parameters.Add(new SQLiteParameter("@OrderText", searchText));
                sqlFilter.Parameters.Add(new SQLiteParameter("@OrderPrefix", searchText + "%"));
                sqlData.Parameters = sqlFilter.Parameters;
            }

            return sqlData;
        }

        /// <summary>
        /// 获取查询的过滤条件
        /// </summary>
        /// <param name="_setDetailQuery">查询实体类</param>
        /// <param name="_conn">连接对像</param>
        /// <returns>SQLFilterData</returns>
        private SQLFilterData GetItemFilter(PrintSetDetailQuery _setDetailQuery, DbConnection _conn)
        {
            // The Status condition is always added, so Where is never empty for a non-null query.
            // Search text is wrapped in % for substring matching on name, code, self code,
            // mnemonic and the extra codes from ItemMultcodes (alias b).
            if (_setDetailQuery == null)
            {
                return null;
            }
            else
            {
                SQLFilterData sqlFilter = new SQLFilterData();
                StringBuilder sb = new StringBuilder();
                sb.Append(" and Items.Status != 3 ");
                if (_setDetailQuery.TenantId > 0)
                {
                    sqlFilter.Parameters.Add(new SQLiteParameter("@TenantId", _setDetailQuery.TenantId));
                    sb.Append(" and Items.TenantId = @TenantId ");
                }

                if (!string.IsNullOrEmpty(_setDetailQuery.SearchText))
                {
                    sqlFilter.Parameters.Add(new SQLiteParameter("@SearchText", "%" + _setDetailQuery.SearchText + "%"));
                    sb.Append(" and (Items.Name like @SearchText or Items.Code like @SearchText or Items.SelfCode like @SearchText or Items.Mnemonic like @SearchText                        or b.Code like @SearchText) ");
                }

                string where = sb.ToString();

                if (where != "")
                {
                    where = where.Substring(4);
                }

                sqlFilter.Where = where;

                return sqlFilter;
            }
        }
        #endregion

        #region --私有
        /// <summary>
        /// Creates a table shaped like PrintSetDetails and adds one row per detail through
        /// CreateSetDetailRow, ready for ComEntityBase.SaveTable in Insert.
        /// </summary>
        private DataTable CreateSetDetailTable(List<PrintSetDetailData> _setDetailList, string _exFields, DbConnection _conn, DbTransaction _trans, ImportSourceData _sourceData)
        {
            //框架会创建一个没有列名的表，多操作一个步骤是为了解决这个问题
            DataTable dt = ComEntityBase.CreateRow("PrintSetDetails", "", _conn, _trans).Table;

            foreach (PrintSetDetailData setDetailData in _setDetailList)
            {
                dt.Rows.Add(CreateSetDetailRow(setDetailData, _exFields, _conn, _trans, dt, _sourceData));
            }

            return dt;
        }

        /// <summary>
        /// When a table is given, the row comes from _dt.NewRow() and is not yet part of it; the
        /// caller adds it. Without a table, ComEntityBase.CreateRow makes the row, as Update does.
        /// Tenant and branch come from the logged-in user, not from _setDetailData, and a null
        /// ItemCode is stored as an empty string.
        /// </summary>
        private DataRow CreateSetDetailRow(PrintSetDetailData _setDetailData, string _exFields, DbConnection _conn, DbTransaction _trans, DataTable _dt, ImportSourceData _sourceData = null)
        {
            DataRow dr;

            if (_dt != null)
            {
                dr = _dt.NewRow();
            }
            else
            {
                dr = ComEntityBase.CreateRow("PrintSetDetails", "", _conn, _trans);
            }
            //移除字段的列
            dr.Table.RemoveColumns(_exFields, null);

            dr.SetValue("TenantId", AppCache.LoginData.TenantId);
            dr.SetValue("BranchId", AppCache.LoginData.BranchId);
            dr.SetValue("SetId", _setDetailData.SetId);
            dr.SetValue("ItemId", _setDetailData.ItemId);
            dr.SetValue("PrintCount", _setDetailData.PrintCount);
            dr.SetValue("ItemCode", _setDetailData.ItemCode ?? "");
            dr.SetValue("Multcode", _setDetailData.Multcode);
            dr.SetValue("ItemName", _setDetailData.ItemName);
            dr.SetValue("Producer", _setDetailData.Producer);
            dr.SetValue("Specification", _setDetailData.Specification);
            dr.SetValue("UnitName", _setDetailData.UnitName);
            dr.SetValue("SalePrice", _setDetailData.SalePrice);
            dr.SetValue("WeighSalePrice", _setDetailData.WeighSalePrice);
            dr.SetValue("SpecialPrice", _setDetailData.SpecialPrice);
            dr.SetValue("WeighSpecialPrice", _setDetailData.WeighSpecialPrice);
            dr.SetValue("SpecialBeginDate", _setDetailData.SpecialBeginDate);
            dr.SetValue("SpecialEndDate", _setDetailData.SpecialEndDate);
            dr.SetValue("VipPrice", _setDetailData.VipPrice);
            dr.SetValue("VipSpecialPrice", _setDetailData.VipSpecialPrice);
            dr.SetValue("VipSpecialBeginDate", _setDetailData.VipSpecialBeginDate);
            dr.SetValue("VipSpecialEndDate", _setDetailData.VipSpecialEndDate);
            dr.SetValue("BrandName", _setDetailData.BrandName);
            dr.SetValue("SelfCode", _setDetailData.SelfCode);
            dr.SetValue("Level", _setDetailData.Level);
            dr.SetValue("ValidityDays", _setDetailData.ValidityDays);
            dr.SetValue("MeasureFlag", _setDetailData.MeasureFlag);
            // ImportType is "1" only when the source's Group is "order"; no source, or any other
            // group, gives "0". GetSQL uses this value to decide whether the live promotion price
            // replaces the stored one.
            dr.SetValue("ImportType", _sourceData == null ? "0" : _sourceData.Group == "order" ? "1" : "0");
            return dr;
        }
        #endregion
    }
}
