/*
 * Holds one gathered sheet as a header with its id, number and operation date, plus Detail, a list
 * of Details rows that each carry item, quantity, price and print count.
 */
using Microsoft.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using System.Collections.Generic;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    public class GatherOrderDetailModel
    {
        public int SheetId { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored here, and readers must check its runtime
        /// type.
        /// </summary>
        public object SheetNo { get; set; }
        public string OperDate { get; set; }
        /// <summary>
        /// Stays null until assigned, because no empty list is created.
        /// </summary>
        public List<Details> Detail { get; set; }
    }

    public class Details
    {
        public int Id { get; set; }
        public int MasterId { get; set; }
        public int TenantId { get; set; }
        public int ItemId { get; set; }
        public double Qty { get; set; }
        public string ImagePath { get; set; }
        public string ItemCode { get; set; }
        public double SalePrice { get; set; }
        public double PrintCount { get; set; }
    }
}
