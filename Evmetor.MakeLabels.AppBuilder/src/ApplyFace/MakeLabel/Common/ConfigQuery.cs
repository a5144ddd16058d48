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
            List<ImportQuery> privateList = new List<ImportQuery>();
            ImportQuery prQuery = new ImportQuery();
            foreach (var item in Entity.ConvertObjectToList<FilterItemData>(_para.FilterList))
            {
                prQuery = new ImportQuery() { TenantId = AppCache.LoginData.TenantId };
                var blockConfig = item.Config as BlockConfig;
                string itemCode = blockConfig.Code;
                switch (itemCode)
                {
                    case "brand":
                        List<BrandData> brandDataList = new List<BrandData>();
                        brandDataList = Entity.ConvertObjectToList<BrandData>(item.Data);
                        prQuery.Category = "brand";
                        prQuery.Id = 0; // 品牌的时候 存在多个品牌 编码在code里 id 改为零
                        prQuery.Code = string.Empty;
                        foreach (var brand in brandDataList)
                        {
                            prQuery.Code += "'" + brand.BrandId.ToString() + "',";
                        }
                        prQuery.Code = (prQuery.Code != null && prQuery.Code.Length > 3) ? prQuery.Code.Substring(1, prQuery.Code.Length - 3) : string.Empty;
                        break;
                    case "class":
                        List<ClassData> classDataList = new List<ClassData>();
                        classDataList = Entity.ConvertObjectToList<ClassData>(item.Data);
                        prQuery.Category = "class";
                        prQuery.Id = 0;
                        prQuery.Code = (classDataList != null && classDataList.Count > 0) ? classDataList[0].ClassCode : string.Empty;
                        break;
                    default:
                        prQuery.Category = "default";
                        prQuery.Id = 0;
                        prQuery.Code = string.Empty;
                        break;
                }
                privateList.Add(prQuery);
            }

            return privateList;
        }
    }
}
