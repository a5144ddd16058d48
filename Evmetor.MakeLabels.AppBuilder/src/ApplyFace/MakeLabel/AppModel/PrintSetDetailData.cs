/*
 * Serializable row for one item in a print scheme, carrying the item's codes, names, prices and
 * promotion windows. WeighSalePrice, VipPrice2 and VipSpecialPrice2 are read-only and are worked
 * out on every read from their stored counterparts. When MeasureFlag is exactly "Z", the stored
 * price is divided by WeighDivisor, which starts at 2; otherwise it passes through unchanged. The
 * constructor sets Checked to "0" and ValidityDays to 0.
 */
using System;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    /// <summary>
    /// 打印方案详情
    /// </summary>
    [Serializable]
    public class PrintSetDetailData
    {
        /// <summary>
        /// These hold only the last value computed by VipPrice2 and VipSpecialPrice2, which
        /// overwrite them on every read.
        /// </summary>
        private decimal _vipprice2;
        private decimal _vipspecialprice2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintSetDetailData()
        {
            Checked = "0";
            ValidityDays = 0;
        }
        /// <summary>
        /// 编号
        /// </summary>
        public long DetailId
        {
            // Read-only alias of Id with no storage of its own.
            get { return Id; }
        }
        public long SetId
        { get; set; }
        public long Id { get; set; }
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public long ItemId { get; set; }
        public string Checked { get; set; }
        public int PrintCount { get; set; }
        public string ItemCode { get; set; }
        public string Multcode { get; set; }
        public string ItemName { get; set; }
        public string ItemShortName { get; set; }
        public string Producer { get; set; }
        public string Specification { get; set; }
        public string UnitName { get; set; }
        public decimal SalePrice { get; set; }
        public string MeasureFlag { get; set; }

        /// <summary>
        /// 称重货品的价格除数：公斤价按斤报价除以2（半斤4，50G 20）
        /// </summary>
        public decimal WeighDivisor { get; set; } = 2;
        /// <summary>
        /// 销售价
        /// 称重货品如果是按斤报价，则需要除以2
        /// </summary>
        private decimal _weighSalePrice { get; set; }
        /// <summary>
        /// Example: SalePrice 30 with MeasureFlag "Z" and the default divisor 2 gives 15, while any
        /// other flag, including "z" or null, gives 30. A WeighDivisor of 0 with flag "Z" makes the
        /// decimal division throw DivideByZeroException.
        /// </summary>
        public decimal WeighSalePrice
        {
            get
            {
                if (this.MeasureFlag == "Z")//称重货品
                {
                    _weighSalePrice = this.SalePrice / WeighDivisor;
                }
                else
                {
                    _weighSalePrice = this.SalePrice;
                }
                return _weighSalePrice;
            }
        }
        public decimal SpecialPrice { get; set; }
       
        /// <summary>
        /// Set directly rather than derived from SpecialPrice, so no division by WeighDivisor
        /// happens for it.
        /// </summary>
        public decimal WeighSpecialPrice { get; set; }
      
        public string SpecialBeginDate { get; set; }
        public string SpecialEndDate { get; set; }
        public decimal VipPrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice2
        {
            // Follows the same rule as WeighSalePrice, applied to VipPrice; because it is
            // recomputed on each read, later changes to VipPrice, MeasureFlag or WeighDivisor show
            // up at once.
            get
            {
                if (this.MeasureFlag == "Z")//称重货品
                {
                    _vipprice2 = VipPrice / WeighDivisor;
                }
                else
                {
                    _vipprice2 = VipPrice;
                }
                return _vipprice2;
            }
        }

        public decimal VipSpecialPrice { get; set; }

        /// <summary>
        /// 会员特价
        /// </summary>
        public decimal VipSpecialPrice2
        {
            get
            {
                if (this.MeasureFlag == "Z")//称重货品
                {
                    _vipspecialprice2 = VipSpecialPrice / WeighDivisor;
                }
                else
                {
                    _vipspecialprice2 = VipSpecialPrice;
                }
                return _vipspecialprice2;
            }
        }

        public string VipSpecialBeginDate { get; set; }
        public string VipSpecialEndDate { get; set; }
        public string BrandName { get; set; }
        public string SelfCode { get; set; }
        public string Level { get; set; }
        public int ValidityDays { get; set; }
        public string Mnemonic { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string VendorCode { get; set; }
    }
}
