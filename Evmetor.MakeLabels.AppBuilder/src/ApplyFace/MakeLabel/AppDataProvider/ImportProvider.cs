/*
 * Supplies a label-building UI with the products it can print labels for, from two kinds of
 * source. Product-archive rows are read straight from a local SQLite database through a filtered,
 * paged query built by GetItemSQL and GetItemFilter. The four order sources work differently: a
 * message goes to a window named by _MainWindowName, and if the send succeeds, a JSON text file is
 * read from a folder configured in an ini file and deserialized into order or detail rows. The
 * keys returned by GetImportSources are the same strings that Select_Order and Select_OrderDetail
 * switch on, so these must stay in step. The class holds no state between calls beyond its fixed
 * SQL and name strings.
 */
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Composite.Common;
using Newtonsoft.Json;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using System.IO;
using System.Text;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using WinModules.Common.SelectDialogs.Default;
using WinModules.LabelBuilder.AppFace.Child.Grid;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using System.Windows.Forms;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppDataProvider
{
  /// <summary>
  /// Every public method builds a fresh result object, so one instance can serve repeated grid
  /// requests. Order lookups depend on the message send and file read finishing within the same
  /// call.
  /// </summary>
  public  class ImportProvider
    {
      #region 从商品档案查询商品
             //商品档案默认sql
        public const string m_itemSQL = @"select 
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
                                        1 as PrintCount                                        
                                     from Items
                                     left join Brands on Items.BrandId = Brands.Id
                                     left join Categories on Items.CategoryId = Categories.Id";

        /// <summary>
        /// Passed as the column mapping when the archive DataTable is converted to
        /// PrintSetDetailData. While it is empty, column names from m_itemSQL, such as ItemName or
        /// SalePrice, must match property names directly.
        /// </summary>
        private string m_itemMapping = "";//若使用OleDB数据链接，则无此映射

        //与主程序通信的窗口名
        private readonly string _MainWindowName = "登录-示例门店";

        //商品档案记录数sql
        private string m_itemCountSQL = @"select 
                                        COUNT(Items.Id) as count
                                     from Items
                                     left join Brands on Items.BrandId = Brands.Id
                                     left join Categories on Items.CategoryId = Categories.Id";

        /// <summary>
        /// Has no setup work; all connections and helper objects are created inside each method.
        /// </summary>
        public ImportProvider()
        {
        }
        #endregion

        #region 导入数据
        /// <summary>
        /// 取得数据展示格子的配置内容
        /// </summary>
        /// <returns>返回数据展示与格子配置内容</returns>
        public SQLResult<object> GetPresent(LabelBuilderGridStyleType _styleType, object _para = null)
        {
            // A non-ImportSourceData argument becomes null through the as-cast, and PresentHelper
            // receives that null instead of an exception being thrown here.
            return new SQLResult<object>()
            {
                Data = PresentHelper.GetGridPresent(_styleType, _para as ImportSourceData)
            };
        }

        /// <summary>
        /// 取得导入数据来源
        /// </summary>
        /// <returns>导入数据来源的List</returns>
        public SQLResult<List<object>> GetImportSources()
        {
            // The list holds five sources in a fixed order: one in the "item" group and four in
            // the "order" group. The UI shows them in that order.
            SQLResult<List<object>> ret = new SQLResult<List<object>>()
            {
                Data = new List<object>()
            };

            // The "item" group source is served by Select_Item against the local database and not
            // by the message-and-file path.
            ImportSourceData data = new ImportSourceData();
            data.Group = "item";
            data.Key = "import-default-archive";
            data.Text = "从【商品档案】选择";
            data.Enabled = true;
            ret.Data.Add(data);

            data = new ImportSourceData();
            data.Group = "order";
            data.Key = "import-order-purchase";
            data.Text = "从【采购收货单】选择";
            data.Enabled = true;
            // Only the purchase source carries a mapping. It lets a MemberPrice column stand in
            // for SalePrice when that source's rows are mapped.
            data.Mapping = "MemberPrice as SalePrice";
            ret.Data.Add(data);

            data = new ImportSourceData();
            data.Group = "order";
            data.Key = "import-order-promotion";
            data.Text = "从【促销单】选择";
            data.Enabled = true;
            ret.Data.Add(data);

            data = new ImportSourceData();
            data.Group = "order";
            data.Key = "import-order-adjustprice";
            data.Text = "从【调价单】选择";
            data.Enabled = true;
            ret.Data.Add(data);

            data = new ImportSourceData();
            data.Group = "order";
            data.Key = "import-order-gather";
            data.Text = "从【采集单】选择";
            data.Enabled = true;
            ret.Data.Add(data);
            return ret;
        }

        /// <summary>
        /// import
        /// </summary>
        /// <returns></returns>
        public SQLResult<List<NavigatorBlockData>> GetNavigateSources()
        {
            // One BaseInfoProvider supplies the data for both navigator blocks.
            BaseInfoProvider baseProvider = new BaseInfoProvider();
            SQLResult<List<NavigatorBlockData>> ret = new SQLResult<List<NavigatorBlockData>>()
            {
                Data = new List<NavigatorBlockData>()
            };
            // The block is added to the list before it is filled. The list holds the reference, so
            // the settings below still reach the entry.
            NavigatorBlockData data = new NavigatorBlockData();
            ret.Data.Add(data);
            // The brand block is a flat multi-select list keyed by BrandId. Its Code "brand" is
            // the same category string GetItemFilter tests for.
            Microsoft.WinControls.Composite.BaseBlock.BlockConfig config = PresentHelper.CreateBlockConfig();
            config.Code = "brand";
            config.IsAutoFill = false;
            config.Title = " 品牌";
            config.BlockType = Microsoft.WinControls.Composite.BaseBlock.BlockType.List;
            config.IsMutilSelect = true;
            config.IsCanSwitch = true;
            config.DisplayMember = "BrandName";
            config.ValueMember = "BrandId";
            data.Config = config;
            data.Data = baseProvider.SelectBrand();
            // Reassigning data starts a second block; the first one stays in ret.Data.
            data = new NavigatorBlockData();
            ret.Data.Add(data);
            config = PresentHelper.CreateBlockConfig();
            config.Code = "class";
            config.IsAutoFill = true;
            config.Title = " 商品分类";
            config.BlockType = Microsoft.WinControls.Composite.BaseBlock.BlockType.Tree;
            config.IsMutilSelect = false;
            config.IsCanSwitch = true;
            config.PrimaryMember = "ClassId";
            config.DisplayMember = "ClassName";
            config.ValueMember = "ClassId";
            config.ParentMember = "ParentId";
            // Tree nodes whose ParentId equals 0 are treated as roots. Node ids come from ClassId.
            config.RootValue = 0;
            config.IsInitExpanded = true;
            data.Config = config;
            data.Data = baseProvider.SelectCategory();
            return ret;
        }

        /// <summary>
        /// 到数据表取相关商品清单
        /// </summary>
        /// <param name="_para">导入数据查询条件</param>
        /// <param name="_pageIndex">页码,1开始（小于1视为第一页）</param>
        /// <param name="_pageSize">页大小</param>
        /// <returns>所有Items</returns>
        //从【商品档案】选择  
        public PaginationResult<List<object>> Select_Item(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            // RecNum starts at 430 and is overwritten only when both queries succeed. After a
            // caught exception, the caller still receives 430 together with an empty Data list.
            PaginationResult<List<object>> ret = new PaginationResult<List<object>>()
            {
                PageIndex = _pageIndex,
                PageSize = _pageSize,
                RecNum =430
            };
            ret.Data = new List<object>();
            // A fresh SQLite connection is taken per call and released when the using block ends.
            using (DbConnection conn = SystemConnection.GetSQLiteConnectionSQL())
            {
                try
                {
                    // 获取查询的数据
                    List<ImportQuery> queryList = new ConfigQuery().GetConfigQuery(_para);
                    // Two statements are built from the same conditions. One is limited to the
                    // requested page, and the other counts every matching row so the pager can
                    // show the total.
                    SQLStatementData query = GetItemSQL(queryList, conn, _pageIndex, _pageSize);
                    SQLStatementData countQuery = GetItemSQL(queryList, conn);
                    DataTable table = ComEntityBase.Select(query.SQL, query.Parameters, conn).Table;
                    // The count query runs with the page query's parameter collection. Both
                    // collections come from GetItemFilter with the same conditions, so they hold
                    // the same names and values.
                    DataTable countTable = ComEntityBase.Select(countQuery.SQL, query.Parameters, conn).Table;
                    // Each row becomes a PrintSetDetailData and is then stored as a plain object,
                    // which matches the List<object> shape the order sources also return.
                    List<PrintSetDetailData> datalist = Microsoft.Common.Table.ConvertTableToList<PrintSetDetailData>(table, m_itemMapping, null, null);
                    ret.Data = Microsoft.Common.Entity.ConvertObjectToList<Object>(datalist);
                    // The count SQL returns one row with one column, so cell [0][0] is the total
                    // match count, e.g. 1250 while the page holds only 20 rows.
                    ret.RecNum = Convert.ToInt32(countTable.Rows[0][0]);

                }
                catch (Exception exc)
                {
                    // Errors are reported through ErrMessage and not rethrown, so the caller must
                    // check it. Data stays the empty list created above.
                    ret.ErrMessage = "error from ItemData.Select():" + exc.Message;
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return ret;
        }

        /// <summary>
        /// 【采购收货单、促销单、调价单、采集单】
        /// </summary>
        /// <param name="_para"></param>
        /// <param name="_pageIndex"></param>
        /// <param name="_pageSize"></param>
        /// <returns></returns>
        public PaginationResult<List<object>> Select_Order(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            // Dispatches on the source key. If the key matches none of the four cases, null is
            // returned instead of an empty result. A non-ImportSourceData SourceData makes the
            // switch throw on a null reference.
            PaginationResult<List<object>> ret = null;
            ImportSourceData sourceData = _para.SourceData as ImportSourceData;
            // The case strings must equal the Key values set in GetImportSources.
            switch (sourceData.Key)
            {
                case "import-order-purchase":
                    ret = Select_Order_Purchase(_para, _pageIndex, _pageSize);
                    break;
                case "import-order-promotion":
                    ret = Select_Order_Promotion(_para, _pageIndex, _pageSize);
                    break;
                case "import-order-adjustprice":
                    ret = Select_Order_AdjustPrice(_para, _pageIndex, _pageSize);
                    break;
                case "import-order-gather":
                    ret = Select_Order_Gather(_para, _pageIndex, _pageSize);
                    break;
            }
            // The result is null for the "item" source and for any unknown key.
            return ret;
        }

        /// <summary>
        /// 获取附属单历史商品
        /// </summary>
        /// <param name="_para"></param>
        /// <returns></returns>
        public SQLResult<List<object>> Select_OrderDetail(ImportSourceQuery _para)
        {
            // Works like Select_Order but for the rows of one chosen order. It takes the order
            // from _para.Tag instead of from filters and returns an unpaged SQLResult.
            SQLResult<List<object>> ret = null;
            ImportSourceData sourceData = _para.SourceData as ImportSourceData;
            switch (sourceData.Key)
            {
                case "import-order-purchase":
                    ret = Select_OrderDetail_Purchase(_para);
                    break;
                case "import-order-promotion":
                    ret = Select_OrderDetail_Promotion(_para);
                    break;
                case "import-order-adjustprice":
                    ret = Select_OrderDetail_AdjustPrice(_para);
                    break;
                case "import-order-gather":
                    ret = Select_OrderDetail_Gather(_para);
                    break;
            }
            return ret;
        }


        //从【采购收货单】选择   
        private PaginationResult<List<object>> Select_Order_Purchase(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            PaginationResult<List<object>> ret = new PaginationResult<List<object>>()
            { //分页输出
                PageIndex = _pageIndex,
                PageSize = _pageSize,
                Data = new List<object>()
            };
            // OrderNo stays empty when no "OrderNo" filter is present. Only the first matching
            // filter is used, and its value must be a string or the cast throws.
            string OrderNo = "";
            foreach (FilterFieldData item in _para.FilterList)
            {
                if (item.FieldName == "OrderNo")
                {
                    OrderNo = (string)item.FieldValue;
                    break;
                }
            }
            // The message payload is comma-separated, e.g. OrderNo "CG001", page 2, size 20 gives
            // "CG001,2,20". An empty order number gives ",2,20".
            string _param = string.Format("{0},{1},{2}", OrderNo, _pageIndex, _pageSize);
            UserSendMessage userSendMessage = new UserSendMessage();
            // If the send does not succeed, the file is never read, and the result keeps RecNum
            // unset and an empty Data list.
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.Order_Purchase, _param).Success)
            {
                // ReadLocalTxt returns null when the file is missing or unreadable, after showing
                // a message box. The IsNullOrEmpty check turns that into an empty result.
                string strFileText = ReadLocalTxt("Purchase.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    // The purchase file is parsed with the TotalCount/Infos shape of Pages. RecNum
                    // comes from the file and not from the number of rows read.
                    var pageList = JsonConvert.DeserializeObject<Pages<PurchaseOrderData>>(strFileText);
                    ret.RecNum = pageList.TotalCount;
                    foreach (var item in pageList.Infos)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }
        //从【采购收货单】附属单选择
        private SQLResult<List<object>> Select_OrderDetail_Purchase(ImportSourceQuery _para)
        {
            SQLResult<List<object>> ret = new SQLResult<List<object>>()
            { //分页输出
                Data = new List<object>()
            };

            // The selected order must be a PurchaseOrderData in Tag. Any other type becomes null
            // and the Id access throws.
            PurchaseOrderData sourceData = _para.Tag as PurchaseOrderData;
            string _param = sourceData.Id;
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.PurchaseDetail, _param).Success)
            {
                string strFileText = ReadLocalTxt("PurchaseDetail.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    // Detail files are parsed as a plain JSON array of PrintSetDetailData, with no
                    // paging wrapper or total.
                    var pageList = JsonConvert.DeserializeObject<List<PrintSetDetailData>>(strFileText);
                    foreach (var item in pageList)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }
        //从【调价单】选择
        private PaginationResult<List<object>> Select_Order_AdjustPrice(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            // Same flow as the purchase lookup, but with the AdjustPrice message type and file
            // name.
            PaginationResult<List<object>> ret = new PaginationResult<List<object>>()
            { //分页输出
                PageIndex = _pageIndex,
                PageSize = _pageSize,
                Data = new List<object>()
            };
            string OrderNo = "";
            foreach (FilterFieldData item in _para.FilterList)
            {
                if (item.FieldName == "OrderNo")
                {
                    OrderNo = (string)item.FieldValue;
                    break;
                }
            }
            string _param = string.Format("{0},{1},{2}", OrderNo, _pageIndex, _pageSize);
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.AdjustPrice, _param).Success)
            {
                string strFileText = ReadLocalTxt("AdjustPrice.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    // Adjust-price pages use the PurchaseOrderData row type and the
                    // TotalCount/Infos shape, the same as purchase orders.
                    var pageList = JsonConvert.DeserializeObject<Pages<PurchaseOrderData>>(strFileText);
                    ret.RecNum = pageList.TotalCount;
                    foreach (var item in pageList.Infos)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }
        //从【采集单】选择
        private PaginationResult<List<object>> Select_Order_Gather(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            PaginationResult<List<object>> ret = new PaginationResult<List<object>>()
            { //分页输出
                PageIndex = _pageIndex,
                PageSize = _pageSize,
                Data = new List<object>()
            };
            string OrderNo = "";
            foreach (FilterFieldData item in _para.FilterList)
            {
                if (item.FieldName == "OrderNo")
                {
                    OrderNo = (string)item.FieldValue;
                    break;
                }
            }
            string _param = string.Format("{0},{1},{2}", OrderNo, _pageIndex, _pageSize);
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.Gather, _param).Success)
            {
                string strFileText = ReadLocalTxt("Gather.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    // Gather pages use the other shape of Pages. The rows are in List and the
                    // total is in count, so Infos and TotalCount stay unset here.
                    var pageList = JsonConvert.DeserializeObject<Pages<GatherOrderModel>>(strFileText);
                    // RecNum takes the file's count value, which is 0 if the JSON lacks that
                    // field.
                    ret.RecNum = pageList.count;
                    foreach (GatherOrderModel item in pageList.List)
                    {
                        // OperDate is rewritten in place to "yyyy-MM-dd HH:mm:ss", e.g. a parsed
                        // value becomes "2020-01-05 09:30:00". A value Convert.ToDateTime cannot
                        // parse throws out of this method.
                        item.OperDate = Convert.ToDateTime(item.OperDate).ToString("yyyy-MM-dd HH:mm:ss");
                       
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }
        //从【调价单】附属单选择
        private SQLResult<List<object>> Select_OrderDetail_AdjustPrice(ImportSourceQuery _para)
        {
            SQLResult<List<object>> ret = new SQLResult<List<object>>()
            { //分页输出
                Data = new List<object>()
            };

            PurchaseOrderData sourceData = _para.Tag as PurchaseOrderData;
            string _param = sourceData.Id;
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.AdjustPriceDetail, _param).Success)
            {
                string strFileText = ReadLocalTxt("AdjustPriceDetail.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    var pageList = JsonConvert.DeserializeObject<List<PrintSetDetailData>>(strFileText);
                    foreach (var item in pageList)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }

        //从【采集单】附属单选择
        private SQLResult<List<object>> Select_OrderDetail_Gather(ImportSourceQuery _para)
        {
            SQLResult<List<object>> ret = new SQLResult<List<object>>()
            { //分页输出
                Data = new List<object>()
            };

            // The gather Id is turned to a string with ToString, because the message payload is
            // text. The other detail methods pass Id as it is.
            GatherOrderModel sourceData = _para.Tag as GatherOrderModel;
            string _param = sourceData.Id.ToString();
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.GatherDetail, _param).Success)
            {
                string strFileText = ReadLocalTxt("GatherDetail.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    var pageList = JsonConvert.DeserializeObject<GatherOrderDetailModel>(strFileText);
                    // The gather detail file is a single object with a Detail collection, and its
                    // rows are returned in ascending Id order.
                    foreach (var item in pageList.Detail.OrderBy(x => x.Id))
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }

        //从【促销单】选择
        private PaginationResult<List<object>> Select_Order_Promotion(ImportSourceQuery _para, int _pageIndex, int _pageSize)
        {
            PaginationResult<List<object>> ret = new PaginationResult<List<object>>()
            { //分页输出
                PageIndex = _pageIndex,
                PageSize = _pageSize,
                Data = new List<object>()
            };
            string OrderNo = "";
            foreach (FilterFieldData item in _para.FilterList)
            {
                if (item.FieldName == "OrderNo")
                {
                    OrderNo = (string)item.FieldValue;
                    break;
                }
            }
            string _param = string.Format("{0},{1},{2}", OrderNo, _pageIndex, _pageSize);
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.Promotion, _param).Success)
            {
                string strFileText = ReadLocalTxt("Promotion.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    var pageList = JsonConvert.DeserializeObject<Pages<PromotionOrderData>>(strFileText);
                    ret.RecNum = pageList.TotalCount;
                    foreach (var item in pageList.Infos)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }

        //从【促销单】附属单选择
        private SQLResult<List<object>> Select_OrderDetail_Promotion(ImportSourceQuery _para)
        {
            SQLResult<List<object>> ret = new SQLResult<List<object>>()
            { //分页输出
                Data = new List<object>()
            };

            // Promotion detail needs a PromotionOrderData in Tag. Its rows come back unsorted, in
            // file order.
            PromotionOrderData sourceData = _para.Tag as PromotionOrderData;
            string _param = sourceData.Id;
            UserSendMessage userSendMessage = new UserSendMessage();
            if (userSendMessage.SendMessage(_MainWindowName, Common.UserSendMessage.SendMessageType.PromotionDetail, _param).Success)
            {
                string strFileText = ReadLocalTxt("PromotionDetail.txt");
                if (!string.IsNullOrEmpty(strFileText))
                {
                    var pageList = JsonConvert.DeserializeObject<List<PrintSetDetailData>>(strFileText);
                    foreach (var item in pageList)
                    {
                        ret.Data.Add(item);
                    }
                }
            }
            return ret;
        }



        /// <summary>
        /// 取商品查询SQL语句及参数
        /// </summary>
        /// <param name="_queryList">商品查询条件</param>
        /// <param name="_conn">数据库连接</param>
        /// <param name="_pageIndex">页码</param>
        /// <param name="_pageSize">页大小</param>
        /// <returns>SQL语句及参数</returns>
        private SQLStatementData GetItemSQL(List<ImportQuery> _queryList, DbConnection _conn, int _pageIndex, int _pageSize)
        {
            // 取查询语句的主体
            string strSQL = m_itemSQL;

            // 取主体的查询条件
            SQLFilterData filter = GetItemFilter(_queryList, _conn);
            // Reached only when conditions exist. With no conditions, GetItemFilter returns null
            // and the query runs with no WHERE and no tenant filter.
            if (filter != null && !String.IsNullOrEmpty(filter.Where))
            {
                strSQL = strSQL + " WHERE " + filter.Where;
            }

            //加上查询记录的排序
            strSQL += " Order By Items.Code asc ";

            //限制只取一页的数据
            strSQL += String.Format(" Limit {0} Offset {1} ", _pageSize, Math.Max(_pageIndex - 1, 0) * _pageSize);

            // 生成查询的SQLStatement，并返回
            SQLStatementData ret = new SQLStatementData();
            // The appended paging uses Offset = max(pageIndex-1, 0) × pageSize. For page 3 of size
            // 20 that is Limit 20 Offset 40, and pages 0 and 1 both start at offset 0. Ordering by
            // Items.Code keeps page contents stable.
            ret.SQL = strSQL;
            if (filter != null)
            {
                ret.Parameters = filter.Parameters;
            }
            return ret;
        }

        /// <summary>
        /// 取商品查询的SQL语句的条件部分
        /// 目前条件的字段都在内建表上，所以不用判断字段是在哪个数据库
        /// </summary>
        /// <param name="_queryList">商品查询条件</param>
        /// <param name="_conn">数据库连接</param>
        /// <returns>SQL条件语句及参数</returns>
        private SQLFilterData GetItemFilter(List<ImportQuery> _queryList, DbConnection _conn)
        {
            // An empty or null list gives no filter at all, including no TenantId restriction.
            if (_queryList == null || _queryList.Count == 0)
                return null;

            SQLFilterData ret = new SQLFilterData();
            StringBuilder strWhere = new StringBuilder();
            // The tenant condition is added only when the logged-in TenantId is positive.
            if (Microsoft.WinControls.AppFace.Environment.AppCache.LoginData.TenantId > 0)
            {
                ret.Parameters.Add(new SQLiteParameter("@TenantId", Microsoft.WinControls.AppFace.Environment.AppCache.LoginData.TenantId));
                strWhere.Append(" and Items.TenantId = @TenantId ");
            }
            //增加项目特殊业务组成的条件
            foreach (ImportQuery item in _queryList)
            {
                // Entries with a null or empty Code are skipped, and so are categories other than
                // "brand" and "class".
                if ((item.Code == "" || item.Code == null) == false)
                {
                    if (item.Category == "brand")
                    {
                        List<string> brandParams = new List<string>();
                        foreach (string brandCode in item.Code.Split(','))
                        {
                            // Parameter names take the current parameter count as a suffix so each
                            // stays unique. With a tenant parameter already present, Code
                            // "12,'15'" yields @BrandId1 = "12" and @BrandId2 = "15", after spaces
                            // and single quotes are trimmed.
                            string brandParam = "@BrandId" + ret.Parameters.Count;
                            ret.Parameters.Add(new SQLiteParameter(brandParam, brandCode.Trim().Trim('\'')));
                            brandParams.Add(brandParam);
                        }
                        // BrandId is cast to text because the bound values are strings split from
                        // Code.
                        strWhere.AppendFormat(" and cast(Items.BrandId as varchar(20)) in ({0})", string.Join(",", brandParams));
                    }
                    else if (item.Category == "class")
                    {
                        // A class condition also excludes items coded '99999999' and items with
                        // Status 3. It then matches the category by Categories.Code, not by
                        // CategoryId.
                        strWhere.Append(@" AND Items.Code <> '99999999' AND Items.Status != 3");
                        ret.Parameters.Add(new SQLiteParameter("@CategoryId", item.Code));
                        strWhere.Append(@" and Categories.Code = @CategoryId ");
                    }                
                }
            }
            // Every appended clause begins with " and " or " AND ", so dropping the first four
            // characters removes the leading conjunction. For example, " and Items.TenantId =
            // @TenantId  and ..." becomes " Items.TenantId = @TenantId  and ...".
            string where = strWhere.ToString();
            if (where != "")
                where = where.Substring(4);                   
            
            ret.Where = where;
            return ret;
        }

        /// <summary>
        /// 取商品查询SQL语句及参数
        /// </summary>
        /// <param name="_queryList">商品查询条件</param>
        /// <param name="_conn">数据库连接</param>
        /// <returns>SQL语句及参数</returns>
        private SQLStatementData GetItemSQL(List<ImportQuery> _queryList, DbConnection _conn)
        {
            // 取查询语句的主体
            string strSQL = m_itemCountSQL;

            // 取主体的查询条件
            SQLFilterData filter = GetItemFilter(_queryList, _conn);
            // The count statement uses the same filter rules as the page query but adds no
            // ordering or Limit, so it counts every match.
            if (filter != null && !String.IsNullOrEmpty(filter.Where))
            {
                strSQL = strSQL + " WHERE " + filter.Where;
            }

            // 生成查询的SQLStatement，并返回
            SQLStatementData ret = new SQLStatementData();
            ret.SQL = strSQL;
            if (filter != null)
            {
                ret.Parameters = filter.Parameters;
            }
            return ret;
        }
        #endregion
        #region 本地文件
        /// <summary>
        /// 读取本地文件
        /// </summary>
        /// <param name="name">文件名称</param>
        /// <returns></returns>
        public string ReadLocalTxt(string name)
        {
            // The ini file is looked up next to the running executable.
            string iniFile = System.Windows.Forms.Application.StartupPath + @"\Label_UserInfo.ini";
            // The folder comes from key TxtPath in section UserInfo. If the key is absent, the
            // path reduces to "/" plus the file name.
            string filePath = SIIniFile.GetLocalSysParam("UserInfo", "TxtPath", string.Empty, iniFile) + @"/" + name;
            try
            {
                // A missing file and a read error both show a message box and end with a null
                // return, so callers get null in either case.
                if (File.Exists(filePath))
                {
                    using (StreamReader reader = new StreamReader(filePath, Encoding.UTF8))
                    {
                        var txtStr = reader.ReadToEnd();
                        Byte[] byteArray = Encoding.UTF8.GetBytes(txtStr);
                        txtStr = Encoding.UTF8.GetString(byteArray);
                        return txtStr;
                    }                 
                }
                else
                {
                    // The message box blocks the calling thread until the user closes it.
                    System.Windows.Forms.MessageBox.Show("文件不存在");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 文件是否有更新
        /// </summary>
        /// <param name="name">文件名称</param>
        public bool HasFileUpdatedToday(string name)
        {
            // Unlike ReadLocalTxt, this looks in the executable's folder and not in the configured
            // TxtPath folder.
            var file = System.Windows.Forms.Application.StartupPath.ToString() + @"/" + name;
            try
            {
                if (File.Exists(file))
                {
                    FileInfo info = new FileInfo(file);
                    // Compares the file's last write time and the current time as short-date
                    // strings in the current culture, so any write earlier the same day counts.
                    return info.LastWriteTime.ToString("d") == DateTime.Now.ToString("d");
                }
                return false;
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return false;
        }
        #endregion


        /// <summary>
        /// Serves two JSON page shapes. Purchase, adjust-price and promotion files fill TotalCount
        /// and Infos, while gather files fill List and count; the unused pair stays at its default.
        /// </summary>
        private class Pages<T>
        {
            /// <summary>
            /// Total number of matching orders across all pages, not the count of rows in Infos.
            /// </summary>
            public int TotalCount { get; set; }
            public List<T> Infos { get; set; }
            /// <summary>
            /// Row list for the gather-file shape. It is read together with count.
            /// </summary>
            public List<T> List { get; set; }
            public int count { get; set; }
        }

    }
}
