// Stand-in for the point-of-sale program's orders: purchase, promotion, price-adjustment and gather orders with their lines, from orders.json.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PosHost
{
    /// <summary>
    /// orders.json: "Items" (the shop's goods, named as PrintSetDetailData names them) and one list
    /// of orders per kind; each order holds the fields the tool shows and "Lines" (ItemCode plus
    /// the line's own values, e.g. PrintCount, Qty, SpecialPrice; a line's WeighSpecialPrice follows
    /// from its SpecialPrice).
    /// </summary>
    public class OrderBook
    {
        public const string Purchase = "Purchase";
        public const string Promotion = "Promotion";
        public const string AdjustPrice = "AdjustPrice";
        public const string Gather = "Gather";

        private readonly JObject m_data;

        public OrderBook(string _file)
        {
            m_data = JObject.Parse(File.ReadAllText(_file, Encoding.UTF8));
        }

        /// <summary>
        /// Payload "OrderNo,pageIndex,pageSize": the orders whose number contains OrderNo, page
        /// pageIndex counted from 1 (0 also gives the first page).
        /// </summary>
        public JObject Page(string _kind, string _payload)
        {
            int sizeAt = _payload.LastIndexOf(',');
            int indexAt = _payload.LastIndexOf(',', sizeAt - 1);
            string orderNo = _payload.Substring(0, indexAt).Trim();
            int pageIndex = Math.Max(1, int.Parse(_payload.Substring(indexAt + 1, sizeAt - indexAt - 1)));
            int pageSize = int.Parse(_payload.Substring(sizeAt + 1));

            string numberField = _kind == Promotion ? "OrderNo" : "SheetNo";
            var found = Orders(_kind)
                .Where(x => ((string)x[numberField] ?? "").IndexOf(orderNo, StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
            JArray page = new JArray();
            foreach (JObject order in found.Skip((pageIndex - 1) * pageSize).Take(pageSize))
            {
                JObject row = (JObject)order.DeepClone();
                row.Remove("Lines");
                page.Add(row);
            }
            if (_kind == Gather)
            {
                return new JObject(new JProperty("count", found.Count), new JProperty("List", page));
            }
            return new JObject(new JProperty("TotalCount", found.Count), new JProperty("Infos", page));
        }

        /// <summary>
        /// Payload the order's Id: its lines as PrintSetDetailData rows, or for a gather order
        /// {SheetId,SheetNo,OperDate,Detail:[…]}. An unknown Id gives no lines.
        /// </summary>
        public JToken Detail(string _kind, string _payload)
        {
            JObject order = Orders(_kind).FirstOrDefault(x => (string)x["Id"] == _payload.Trim());
            JArray lines = order == null ? new JArray() : (JArray)order["Lines"];
            if (_kind == Gather)
            {
                JArray detail = new JArray();
                int lineNo = 0;
                foreach (JObject line in lines)
                {
                    JObject item = Item((string)line["ItemCode"]);
                    lineNo++;
                    detail.Add(new JObject(
                        new JProperty("Id", (int)order["Id"] * 1000 + lineNo),
                        new JProperty("MasterId", order["Id"]),
                        new JProperty("TenantId", item["TenantId"]),
                        new JProperty("ItemId", item["ItemId"]),
                        new JProperty("Qty", line["Qty"]),
                        new JProperty("ImagePath", ""),
                        new JProperty("ItemCode", item["ItemCode"]),
                        new JProperty("SalePrice", item["SalePrice"]),
                        new JProperty("PrintCount", line["PrintCount"] ?? line["Qty"])));
                }
                return new JObject(
                    new JProperty("SheetId", order == null ? 0 : order["Id"]),
                    new JProperty("SheetNo", order == null ? null : order["SheetNo"]),
                    new JProperty("OperDate", order == null ? null : order["OperDate"]),
                    new JProperty("Detail", detail));
            }
            JArray rows = new JArray();
            foreach (JObject line in lines)
            {
                JObject row = (JObject)Item((string)line["ItemCode"]).DeepClone();
                row["Checked"] = "1";
                row["PrintCount"] = 1;
                row.Merge(line);
                if (line["SpecialPrice"] != null)
                {
                    // as the tool's own SQL computes it for archive rows: per 斤 for weighed goods
                    decimal special = (decimal)line["SpecialPrice"];
                    row["WeighSpecialPrice"] = (string)row["MeasureFlag"] == "Z" ? special / 2 : special;
                }
                rows.Add(row);
            }
            return rows;
        }

        private JObject[] Orders(string _kind)
        {
            return ((JArray)m_data[_kind]).Cast<JObject>().ToArray();
        }

        private JObject Item(string _itemCode)
        {
            JObject item = ((JArray)m_data["Items"]).Cast<JObject>().FirstOrDefault(x => (string)x["ItemCode"] == _itemCode);
            if (item == null)
            {
                throw new InvalidDataException("orders.json: no item " + _itemCode);
            }
            return item;
        }
    }
}
