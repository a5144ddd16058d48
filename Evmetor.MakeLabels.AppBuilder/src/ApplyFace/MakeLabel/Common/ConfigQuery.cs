/*
 * Turns the filter list of an import-source request into one ImportQuery per filter item, each
 * stamped with the logged-in tenant's id. The Code of each item's BlockConfig decides how that
 * item's data becomes a category and code: brand items join all their brand ids, class items take
 * the first class code, and any other code gets category "default" with an empty code.
 */
using System.Collections.Generic;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Microsoft.Common;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Composite.Common;
using WinModules.LabelBuilder.Common;
using Microsoft.WinControls.AppFace.Environment;
using Assistor.ModelData;
using Microsoft.Common.ADOSQLite;
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    public class ConfigQuery
    {
        public List<ImportQuery> GetConfigQuery(ImportSourceQuery _para)
        {
            List<ImportQuery> queryList = new List<ImportQuery>();
            ImportQuery query = new ImportQuery();
            // Each filter item yields exactly one query, in list order, and an empty filter list
            // returns an empty list.
            foreach (var item in Entity.ConvertObjectToList<FilterItemData>(_para.FilterList))
            {
                query = new ImportQuery() { TenantId = AppCache.LoginData.TenantId };
                var blockConfig = item.Config as BlockConfig;
                string itemCode = blockConfig.Code;
                switch (itemCode)
                {
                    case "brand":
                        List<BrandData> brandDataList = new List<BrandData>();
                        brandDataList = Entity.ConvertObjectToList<BrandData>(item.Data);
                        query.Category = "brand";
                        query.Id = 0; // 品牌的时候 存在多个品牌 编码在code里 id 改为零
                        query.Code = string.Empty;
                        foreach (var brand in brandDataList)
                        {
                            query.Code += "'" + brand.BrandId.ToString() + "',";
                        }
                        // Each brand appends 'id', so ids 5 and 7 build '5','7', (8 chars).
                        // Substring(1, 8-3) drops the first quote and the trailing quote and
                        // comma, leaving 5','7, and a single id 5 leaves just 5. With no brands
                        // the string stays empty and the length check keeps it empty.
                        query.Code = (query.Code != null && query.Code.Length > 3) ? query.Code.Substring(1, query.Code.Length - 3) : string.Empty;
                        break;
                    case "class":
                        List<ClassData> classDataList = new List<ClassData>();
                        classDataList = Entity.ConvertObjectToList<ClassData>(item.Data);
                        query.Category = "class";
                        query.Id = 0;
                        query.Code = (classDataList != null && classDataList.Count > 0) ? classDataList[0].ClassCode : string.Empty;
                        break;
                    default:
                        query.Category = "default";
                        query.Id = 0;
                        query.Code = string.Empty;
                        break;
                }
                queryList.Add(query);
            }

            return queryList;
        }
    }
}
