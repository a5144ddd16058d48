/*
 * Reads brand and category lists from a SQLite connection and maps the rows into BrandData and
 * ClassData lists. Each public select opens its own connection and asks a private Get*SQL method
 * for the statement. That method asks the matching Get*Filter for a WHERE clause and parameters.
 * The select then runs the statement through ComEntityBase.Select and maps the columns using an
 * alias string. The connection is disposed in finally, and any exception leaves the caller with an
 * empty list instead of an error. Category reads depend on AppCache.LoginData being set before the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using System.Data.SQLite;
using Assistor.ModelData;


namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppDataProvider
{
    public class BaseInfoProvider
    {

        public BaseInfoProvider()
        {
        }

        /// <summary>
        /// Passes a null query, so GetBrandFilter returns null and the statement covers every row
        /// of Brands, ordered by name, with no parameters.
        /// </summary>
        public List<BrandData> SelectBrand()
        {

            List<BrandData> _dataList = new List<BrandData>();

            // Each call takes a new connection and owns it; the finally block disposes it whether
            // the query succeeds or throws.
            DbConnection _conn = SystemConnection.GetSQLiteConnectionSQL();
            try
            {
                SQLStatementData _selectInfo = this.GetBrandSQL(null, _conn);
                SQLResult<DataTable> _sqlResult = ComEntityBase.Select(_selectInfo.SQL, _selectInfo.Parameters, _conn, false);
                // If Select or the mapping throws, this assignment never happens and the empty
                // list created above is returned.
                _dataList = Table.ConvertTableToList<BrandData>(_sqlResult.Table, m_brandMapping, null, null);
            }
            catch (Exception)
            {
            }
            finally
            {
                _conn.Dispose();
            }
            return _dataList;

        }

        /// <summary>
        /// Unlike brands, categories are limited to the logged-in tenant and Status = 1, because
        /// GetClassFilter adds those conditions whatever query it is given.
        /// </summary>
        public List<ClassData> SelectCategory()
        {

            List<ClassData> _dataList = new List<ClassData>();

            DbConnection _conn = SystemConnection.GetSQLiteConnectionSQL();
            try
            {
                SQLStatementData _selectInfo = this.GetClassSQL(null, _conn);
                SQLResult<DataTable> _sqlResult = ComEntityBase.Select(_selectInfo.SQL, _selectInfo.Parameters, _conn, false);
                _dataList = Table.ConvertTableToList<ClassData>(_sqlResult.Table, m_classMapping, null, null);
            }
            catch (Exception)
            {
            }
            finally
            {
                _conn.Dispose();
            }
            return _dataList;

        }

        public SQLResult<List<object>> SelectItemBySearchText(string _searchText)
        {
            SQLResult<List<object>> sqlResult = new SQLResult<List<object>>();
            sqlResult.Data = new List<object>();
            for (int i = 0; i < 20; i++)
            {
                string no = i.ToString();
                ItemData model = new ItemData();
                model.BrandId = 1;
                model.BrandName = "361度";
                model.ClassId = 11;
                model.ClassName = "上衣";
                model.ItemId = i;
                model.ItemCode = Tool.ConvertToCode(no, 6);
                model.ItemName = "运动T恤" + no;
                model.SalePrice = new decimal(130);
                model.MemberPrice = new decimal(1);
                model.UnitName = "件";
                model.Spec = "红色160";
                model.Checked = "0";
                model.PrintCount = 1;
                sqlResult.Data.Add(model);
            }
            return sqlResult;
        }





        /// <summary>
        /// Pairs each Brands column with the BrandData property it fills, in "column as property"
        /// form, and is handed to Table.ConvertTableToList.
        /// </summary>
        private string m_brandMapping = @"Id as BrandId,
          TenantId as TenantId,
          Code as BrandCode,
          Name as BrandName";

        private string m_classMapping = @"Id as ClassId,
          TenantId as TenantId,
          Code as ClassCode,
          Name as ClassName,
          ParentId as ParentId,
          Status as Status,
          SortNo as SortNo";

        private string m_brandSQL = @"select a.*        
        from Brands a";

        private string m_classSQL = @"select a.*        
        from Categories a";

        /// <summary>
        /// The WHERE is added only when the filter is non-null and its text is non-empty, so a null
        /// query gives the base select followed by " Order By a.Name".
        /// </summary>
        private SQLStatementData GetBrandSQL(BrandAndClassQuery _query, DbConnection _conn)
        {
            string _sql = m_brandSQL;

            SQLFilterData _filter = this.GetBrandFilter(_query, _conn);
            if (_filter != null && !string.IsNullOrEmpty(_filter.Where))
            {
                _sql = _sql + " WHERE " + _filter.Where;
            }

            _sql += " Order By a.Name";

            SQLStatementData _data = new SQLStatementData();
            _data.SQL = _sql;
            if (_filter != null)
            {
                _data.Parameters = _filter.Parameters;
            }

            return _data;
        }

        private SQLFilterData GetBrandFilter(BrandAndClassQuery _query, DbConnection _conn)
        {
            if (_query == null)
            {
                return null;
            }


            SQLFilterData _filterData = new SQLFilterData();
            StringBuilder _whereBuilder = new StringBuilder();
            
            string _where = _whereBuilder.ToString();
            if (_where != "")
            {
                _where = _where.Substring(4);
            }
            _filterData.Where = _where;

            return _filterData;
        }

        private SQLStatementData GetClassSQL(BrandAndClassQuery _query, DbConnection _conn)
        {
            string _sql = m_classSQL;

            SQLFilterData _filter = this.GetClassFilter(_query, _conn);
            if (_filter != null && !string.IsNullOrEmpty(_filter.Where))
            {
                _sql = _sql + " WHERE " + _filter.Where;
            }

            // Categories sort by SortNo and then Code, both ascending, while brands sort by name.
            _sql = _sql + " order by SortNo asc,Code asc";

            SQLStatementData _data = new SQLStatementData();
            _data.SQL = _sql;
            if (_filter != null)
            {
                _data.Parameters = _filter.Parameters;
            }

            return _data;
        }

        private SQLFilterData GetClassFilter(BrandAndClassQuery _query, DbConnection _conn)
        {
            SQLFilterData _filterData = new SQLFilterData();
            StringBuilder _whereBuilder = new StringBuilder();
            // Needs login data to be populated first; the tenant id is a long formatted straight
            // into the SQL text, so no parameter is added for it.
            long _tenantId = AppCache.LoginData.TenantId;
            _whereBuilder.Append(string.Format("and TenantId = {0} and Status = 1", _tenantId));
            string _where = _whereBuilder.ToString();
            if (_where != "")
            {
                // Conditions are written with a leading "and ", and cutting four characters strips
                // it: for tenant 5, "and TenantId = 5 and Status = 1" becomes "TenantId = 5 and
                // Status = 1".
                _where = _where.Substring(4);
            }
            _filterData.Where = _where;

            return _filterData;
        }



    }
}
