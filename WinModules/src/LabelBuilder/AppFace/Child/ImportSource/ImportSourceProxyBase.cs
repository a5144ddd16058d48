/*
 * Describes one import source for the label print list. Overridable lookups cover the available
 * sources, the import grid's style, navigation blocks, paged rows, the returned selection and the
 * key filter block. A default method pushes goods rows to an electronic shelf label server. The
 * lookups return empty results in this base except SelectPage, which returns null, so callers must
 * check for null before paging. By default the key filter uses the key itself as its filter data.
 */
using System.Collections.Generic;
using Microsoft.Common;
using WinModules.Common.SelectDialogs.Default;
using WinModules.LabelBuilder.AppFace.Child.Grid;

namespace WinModules.LabelBuilder.AppFace.Child.ImportSource
{
    public class ImportSourceProxyBase
    {

        /// <summary>
        /// 输出数据（导入到标签打印列表）
        /// </summary>
        public ImportResultData ResultData { get; set; }

        /// <summary>
        /// 导入来源
        /// </summary>
        public virtual SQLResult<List<object>> SelectImportSources()
        {
            return new SQLResult<List<object>>();
        }

        /// <summary>
        /// 导入界面的表格样式
        /// </summary>
        public virtual SQLResult<object> GetPresent(LabelBuilderGridStyleType _styleType, object _para = null)
        {
            return new SQLResult<object>();
        }

        /// <summary>
        /// 导航块
        /// </summary>
        public virtual SQLResult<List<NavigatorBlockData>> SelectNavigateSources(object _importSourceData)
        {
            return new SQLResult<List<NavigatorBlockData>>();
        }

        /// <summary>
        /// 分页读取导入数据（未实现时返回 null）
        /// </summary>
        public virtual PaginationResult<List<object>> SelectPage(ImportSourceQuery _para, int _pageIndex, int _pageSize, bool _isGetRecCount)
        {
            return null;
        }

        /// <summary>
        /// 选中数据的返回结果
        /// </summary>
        public virtual SQLResult<List<object>> SelectReturnResult(ImportSourceQuery _para)
        {
            return new SQLResult<List<object>>();
        }

        /// <summary>
        /// 按主键过滤时用的块配置（Code 为 "key"，表示按列表的主键过滤）
        /// </summary>
        public virtual object GetKeySource()
        {
            return new Microsoft.WinControls.Composite.BaseBlock.BlockConfig() { Code = "key", Title = "主键" };
        }

        /// <summary>
        /// 主键对应的过滤数据：默认即主键本身
        /// </summary>
        public virtual object GetKeyData(object key)
        {
            return key;
        }

        /// <summary>
        /// 电子价签数据同步
        /// </summary>
        public virtual bool SendElectronicData(object itemList, Dictionary<string, string> settings, out string message)
        {
            // The goods go as JSON with the merchant and store codes to the configured address;
            // the server's answer text comes back in message.
            string[] fields = { "ItemCode", "ItemName", "ItemShortName", "SalePrice", "SpecialPrice", "VipPrice", "Specification", "UnitName", "Producer", "Level", "BrandName", "SelfCode" };
            // Only these twelve fields are copied into each item. A property missing from a row is
            // left out, but one present with a null value is still copied as JSON null, because
            // the indexer then returns a null-typed token rather than C# null.
            Newtonsoft.Json.Linq.JArray items = new Newtonsoft.Json.Linq.JArray();
            // This cast and the two settings reads below run outside the try. A list that is not
            // enumerable, or a settings dictionary without the customer or store code, therefore
            // throws to the caller instead of returning false.
            foreach (object row in (System.Collections.IEnumerable)itemList)
            {
                // Rows are serialized by their public members, and the field lookup is
                // case-sensitive. For example, a row with ItemCode "A1", SalePrice 3.5 and Stock
                // 10 becomes {"ItemCode":"A1","SalePrice":3.5}.
                Newtonsoft.Json.Linq.JObject source = Newtonsoft.Json.Linq.JObject.FromObject(row);
                Newtonsoft.Json.Linq.JObject item = new Newtonsoft.Json.Linq.JObject();
                foreach (string field in fields)
                {
                    if (source[field] != null)
                    {
                        item[field] = source[field];
                    }
                }
                items.Add(item);
            }
            Newtonsoft.Json.Linq.JObject body = new Newtonsoft.Json.Linq.JObject();
            body["CustomerCode"] = settings["ElectronicCustomerCode"];
            body["StoreCode"] = settings["ElectronicStoreCode"];
            body["Items"] = items;

            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                // UTF-8 on the client and in the content type keeps non-ASCII item names intact in
                // the body.
                client.Encoding = System.Text.Encoding.UTF8;
                client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                try
                {
                    // A missing ElectronicUrl key throws here, inside the try, so the general
                    // catch below turns it into false with the exception text.
                    message = client.UploadString(settings["ElectronicUrl"], "POST", body.ToString(Newtonsoft.Json.Formatting.None));
                    // An answer like {"success":false,"message":"..."} decides by itself; any other
                    // answer with a success status counts as accepted.
                    Newtonsoft.Json.Linq.JObject answer = message.TrimStart().StartsWith("{") ? Newtonsoft.Json.Linq.JObject.Parse(message) : null;
                    if (answer != null && answer["success"] != null && answer["success"].Type == Newtonsoft.Json.Linq.JTokenType.Boolean)
                    {
                        // When the answer has no message, the raw body stays in message.
                        message = answer["message"] != null ? (string)answer["message"] : message;
                        return (bool)answer["success"];
                    }
                    return true;
                }
                catch (System.Net.WebException ex)
                {
                    // A server that answers with an error status still has its text shown.
                    message = ex.Message;
                    // Response is null when no HTTP answer arrived, for example on a timeout or a
                    // failed name lookup; ex.Message is kept then.
                    if (ex.Response != null)
                    {
                        using (var reader = new System.IO.StreamReader(ex.Response.GetResponseStream(), System.Text.Encoding.UTF8))
                        {
                            string text = reader.ReadToEnd();
                            // An empty error body does not overwrite ex.Message.
                            if (!string.IsNullOrEmpty(text))
                            {
                                message = text;
                            }
                        }
                    }
                    return false;
                }
                catch (System.Exception ex)
                {
                    // For example an address that is not a valid URL.
                    message = ex.Message;
                    return false;
                }
            }
        }
    }
}
