/*
 * Builds the presentation settings that the label builder's grids and block views are configured
 * from: column lists, key property names and fonts. GetGridPresent is the entry point. It switches
 * on the grid style and hands off to one private builder per style. For order imports, a second
 * switch on the import source's Key picks the builder for that kind of order. Each builder creates
 * a fresh list of GridColumnData and wraps it in a GridPresentData that names the row's key,
 * parent and check properties. Most import builders also write the CONVERTSTR mapping into the
 * ImportSourceData they receive, so the caller's object is changed as a side effect.
 */
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.ComModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinModules.LabelBuilder.AppFace.Child.Grid;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    /// <summary>
    /// Its only field is a constant and every method is static, so no setup or call order is
    /// needed. Each call returns newly built objects; nothing is cached between calls.
    /// </summary>
    public class PresentHelper
    {
        #region Fields

        /// <summary>
        /// Mapping text that the import builders write into ImportSourceData.Mapping. It is twelve
        /// comma-separated "Source as Target" pairs. In each pair the two names are identical, e.g.
        /// "SalePrice as SalePrice", so every listed field keeps its own name. A field added here
        /// reaches every builder that assigns Mapping.
        /// </summary>
        private const string CONVERTSTR = "ItemCode as ItemCode,ItemName as ItemName,Producer as Producer,Specification as Specification,UnitName as UnitName,SalePrice as SalePrice,WeighSalePrice as WeighSalePrice,VipPrice as VipPrice,BrandName as BrandName,SelfCode as SelfCode,Level as Level,ValidityDays as ValidityDays";

        #endregion
        #region Methods

        /// <summary>
        /// Maps a grid style to its column layout. _para is read only for the import styles, where
        /// it is cast with as to ImportSourceData. For PrintList and SearchingList it is ignored
        /// and may be left null.
        /// </summary>
        public static GridPresentData GetGridPresent(LabelBuilderGridStyleType _styleType, object _para = null)
        {
            // Stays null when no case matches, so any style not listed in the switch makes the
            // method return null rather than throw.
            GridPresentData _present = null;

            switch (_styleType)
            {
                // Print list: the layout whose check box and copy-count columns are editable; all
                // its other columns are read-only.
                case LabelBuilderGridStyleType.PrintList:
                    _present = GetGridPresent_PrintList(_styleType);
                    break;
                // Search results: read-only columns keyed on ItemCode, with no parent or check
                // property.
                case LabelBuilderGridStyleType.SearchingList:
                    _present = GetGridPresent_SearchingList(_styleType);
                    break;
                // Both of these styles share one layout. The builder assigns Mapping on the cast
                // result, so _para must be an ImportSourceData here. A null, or an object of
                // another type (which as turns into null), cannot be used.
                case LabelBuilderGridStyleType.BusningImportList:
                case LabelBuilderGridStyleType.ArchiveImportList:
                    _present = GetGridPresent_Import_Archive(_styleType, _para as ImportSourceData);
                    break;
                // Order imports also need a non-null ImportSourceData, because its Key decides
                // which order layout is built.
                case LabelBuilderGridStyleType.OrderImportList:
                    _present = GetGridPresent_Import_Order(_styleType, _para as ImportSourceData);
                    break;
            }

            return _present;
        }

        /// <summary>
        /// Builds the block display configuration: the same 9-point font for header and body, a
        /// header height of 24, and a white body with a Gainsboro border. Each call creates new
        /// Font instances. Font is disposable, so the returned config holds fonts that the caller
        /// owns.
        /// </summary>
        public static BlockConfig CreateBlockConfig()
        {
            BlockConfig _conf = new BlockConfig();

            // Header and body each receive their own Font object rather than one shared instance,
            // so disposing or replacing one leaves the other intact.
            _conf.Header.Font = new Font("宋体", 9f);
            _conf.Header.Height = 24;

            _conf.Body.Font = new Font("宋体", 9f);
            _conf.Body.BackColor = Color.White;
            _conf.Body.BorderColor = Color.Gainsboro;

            return _conf;
        }

        /// <summary>
        /// Names the properties that identify a print set (SetId) and give its shown text
        /// (SetName). SetId is also the ParentName in the print list and all four order layouts, so
        /// sets and detail rows use the same property name.
        /// </summary>
        public static PrintSetPresentData GetSetPresent()
        {
            return new PrintSetPresentData() {
                SetPrimaryName = "SetId",
                SetDisplayName = "SetName"
            };
        }

        #endregion
        #region 内部方法

        /// <summary>
        /// Builds the 27-column print list bound to AppModel.PrintSetDetailData. Only the first two
        /// columns, the check box and the print count, have ReadOnly false; the other 25 are
        /// read-only.
        /// </summary>
        private static GridPresentData GetGridPresent_PrintList(LabelBuilderGridStyleType _styleType)
        {
            // A new list is made on every call, so a caller may alter the returned columns without
            // affecting later calls.
            List<GridColumnData> _columns = new List<GridColumnData>();

            // One variable is reused, but each assignment creates a new GridColumnData before Add.
            // No two entries in the list share an instance.
            GridColumnData _column;

            // Check-box column bound to Checked, which is held as a string: a ticked row stores
            // "1" and a cleared row "0". The same property is named as CheckName in the returned
            // GridPresentData, so a rename must change both places.
            _column = new GridColumnData()
            {
                ColumnType = CustomColumType.CheckBoxColumn,
                HeaderText = "选中",
                DataType = typeof(string),
                DataPropertyName = "Checked",                
                TrueValue = "1",
                FalseValue = "0",
                Format = null,
                MinWidth = 40,
                OffsetX = 0,
                OffsetY = 0,
                ReadOnly = false
            };
            _columns.Add(_column);

            // Copy count, an editable int centred in its cell. PrintCount appears in no other
            // layout here.
            _column = new GridColumnData()
            {
                HeaderText = "打印份数",
                DataType = typeof(int),
                DataPropertyName = "PrintCount",
                MinWidth = 60,
                ReadOnly = false,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // ItemCode is also this layout's PrimaryName, so each row is identified by the item
            // code shown in this column.
            _column = new GridColumnData()
            {
                HeaderText = "商品货号",
                DataType = typeof(string),
                DataPropertyName = "ItemCode",
                MinWidth = 200,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // Item name gets the widest minimum width in the file (400), double that of the item
            // code.
            _column = new GridColumnData()
            {
                HeaderText = "商品名称",
                DataType = typeof(string),
                DataPropertyName = "ItemName",
                MinWidth = 400,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "商品简称",
                DataType = typeof(string),
                DataPropertyName = "ItemShortName",
                MinWidth = 200,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // VendorCode is bound only in this layout; the search and import layouts have no
            // vendor column.
            _column = new GridColumnData()
            {
                HeaderText = "供应商编码",
                DataType = typeof(string),
                DataPropertyName = "VendorCode",
                MinWidth = 100,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "产地",
                DataType = typeof(string),
                DataPropertyName = "Producer",
                MinWidth = 75,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "规格",
                DataType = typeof(string),
                DataPropertyName = "Specification",
                MinWidth = 60,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "单位",
                DataType = typeof(string),
                DataPropertyName = "UnitName",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            // Price columns are decimal with the format "0.00", which gives exactly two decimals:
            // 12 is shown as "12.00" and 3.456 as "3.46". They are right-aligned with OffsetX -10.
            // Every decimal price column in this layout repeats these settings.
            _column = new GridColumnData()
            {
                HeaderText = "零售价",
                DataType = typeof(decimal),
                DataPropertyName = "SalePrice",
                Format = "0.00",
                MinWidth = 65,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // The weight-based prices (WeighSalePrice, WeighSpecialPrice, VipPrice2,
            // VipSpecialPrice2) get a minimum width of 100 instead of the 65 used by their plain
            // counterparts.
            _column = new GridColumnData()
            {
                HeaderText = "生鲜售价（斤）",
                DataType = typeof(decimal),
                DataPropertyName = "WeighSalePrice",
                Format = "0.00",
                MinWidth = 100,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // In this layout the special price is a decimal with "0.00". The search layout binds
            // the same property name as a string without a format.
            _column = new GridColumnData()
            {
                HeaderText = "特价",
                DataType = typeof(decimal),
                DataPropertyName = "SpecialPrice",
                Format = "0.00",
                MinWidth = 65,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "生鲜特价（斤）",
                DataType = typeof(decimal),
                DataPropertyName = "WeighSpecialPrice",
                Format = "0.00",
                MinWidth = 100,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // The date columns in this layout are typed string and carry no Format. The order
            // layouts, by contrast, attach "yyyy-MM-dd" to their date columns.
            _column = new GridColumnData()
            {
                HeaderText = "特价开始时间",
                DataType = typeof(string),
                DataPropertyName = "SpecialBeginDate",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "特价结束时间",
                DataType = typeof(string),
                DataPropertyName = "SpecialEndDate",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            // Member price pair: VipPrice is the plain value and VipPrice2 is its weight-based
            // column. They keep the same 65/100 width split as the sale prices.
            _column = new GridColumnData()
            {
                HeaderText = "会员价",
                DataType = typeof(decimal),
                DataPropertyName = "VipPrice",
                Format = "0.00",
                MinWidth = 65,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "会员价（斤）",
                DataType = typeof(decimal),
                DataPropertyName = "VipPrice2",
                Format = "0.00",
                MinWidth = 100,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // Member special prices follow the same decimal "0.00" pattern, again with a 65/100
            // width split for the plain and weight-based values.
            _column = new GridColumnData()
            {
                HeaderText = "会员特价",
                DataType = typeof(decimal),
                DataPropertyName = "VipSpecialPrice",
                Format = "0.00",
                MinWidth = 65,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "会员特价（斤）",
                DataType = typeof(decimal),
                DataPropertyName = "VipSpecialPrice2",
                Format = "0.00",
                MinWidth = 100,
                ReadOnly = true,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // Start and end of the member special price, typed string like the ordinary special
            // price dates above.
            _column = new GridColumnData()
            {
                HeaderText = "会员特价开始时间",
                DataType = typeof(string),
                DataPropertyName = "VipSpecialBeginDate",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "会员特价结束时间",
                DataType = typeof(string),
                DataPropertyName = "VipSpecialEndDate",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "品牌",
                DataType = typeof(string),
                DataPropertyName = "BrandName",
                MinWidth = 100,
                ReadOnly = true
            };
            _columns.Add(_column);

            // SelfCode, Level and ValidityDays are also listed in CONVERTSTR, so imported rows
            // carry them under the same names.
            _column = new GridColumnData()
            {
                HeaderText = "自编码",
                DataType = typeof(string),
                DataPropertyName = "SelfCode",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "等级",
                DataType = typeof(string),
                DataPropertyName = "Level",
                MinWidth = 150,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "保质期",
                DataType = typeof(string),
                DataPropertyName = "ValidityDays",
                MinWidth = 65,
                ReadOnly = true
            };
            _columns.Add(_column);

            // Color and Size are the last two columns and are bound only in this layout.
            _column = new GridColumnData()
            {
                HeaderText = "颜色",
                DataType = typeof(string),
                DataPropertyName = "Color",
                MinWidth = 65,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "尺寸",
                DataType = typeof(string),
                DataPropertyName = "Size",
                MinWidth = 65,
                ReadOnly = true
            };
            _columns.Add(_column);

            // Rows bind to PrintSetDetailData and are identified by ItemCode. SetId is named as
            // the parent property. Checked is the check property, the same one the first column
            // stores "1" or "0" into.
            return new GridPresentData()
            {
                PrimaryName = "ItemCode",
                ParentName = "SetId",
                CheckName = "Checked",
                DataObjectType = typeof(AppModel.PrintSetDetailData),
                Columns = _columns
            };
        }

        /// <summary>
        /// Builds the 10-column search layout. DataObjectType is plain object and no ParentName or
        /// CheckName is set, so this layout carries no check box and no set link.
        /// </summary>
        private static GridPresentData GetGridPresent_SearchingList(LabelBuilderGridStyleType _styleType)
        {
            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            // The item code here is 100 wide, against 200 in the print list, because this layout
            // is narrower overall.
            _column = new GridColumnData()
            {
                HeaderText = "商品编号",
                DataType = typeof(string),
                DataPropertyName = "ItemCode",
                MinWidth = 100,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "商品名称",
                DataType = typeof(string),
                DataPropertyName = "ItemName",
                MinWidth = 100,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "商品简称",
                DataType = typeof(string),
                DataPropertyName = "ItemShortName",
                MinWidth = 60,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "自编号",
                DataType = typeof(string),
                DataPropertyName = "SelfCode",
                MinWidth = 75,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // Mnemonic is bound only in this layout.
            _column = new GridColumnData()
            {
                HeaderText = "助记码",
                DataType = typeof(string),
                DataPropertyName = "Mnemonic",
                MinWidth = 60,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "规格",
                DataType = typeof(string),
                DataPropertyName = "Specification",
                MinWidth = 60,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "单位",
                DataType = typeof(string),
                DataPropertyName = "UnitName",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            // ReadOnly compares _styleType with PrintList. This builder is reached only from the
            // SearchingList case, so the expression is true and the column is read-only.
            _column = new GridColumnData()
            {
                HeaderText = "零售价",
                DataType = typeof(decimal),
                DataPropertyName = "SalePrice",
                Format = "0.00",
                MinWidth = 65,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // Both special price columns are typed string with no Format here, so they are given
            // no numeric formatting, unlike the decimal "0.00" special price columns in the print
            // list.
            _column = new GridColumnData()
            {
                HeaderText = "特价",
                DataType = typeof(string),
                DataPropertyName = "SpecialPrice",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "特价(斤)",
                DataType = typeof(string),
                DataPropertyName = "WeighSpecialPrice",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            return new GridPresentData()
            {
                PrimaryName = "ItemCode",
                DataObjectType = typeof(object),
                Columns = _columns
            };
        }

        /// <summary>
        /// Builds the 13-column import preview shared by BusningImportList and ArchiveImportList.
        /// </summary>
        private static GridPresentData GetGridPresent_Import_Archive(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            // Overwrites any earlier Mapping on the caller's ImportSourceData with CONVERTSTR.
            // That value remains after this method returns, and it requires _importData to be
            // non-null.
            _importData.Mapping = PresentHelper.CONVERTSTR;

            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            // The item code is only 75 wide here; name and short name get 150 each.
            _column = new GridColumnData()
            {
                HeaderText = "商品货号",
                DataType = typeof(string),
                DataPropertyName = "ItemCode",
                MinWidth = 75,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "商品名称",
                DataType = typeof(string),
                DataPropertyName = "ItemName",
                MinWidth = 150,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "商品简称",
                DataType = typeof(string),
                DataPropertyName = "ItemShortName",
                MinWidth = 150,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "产地",
                DataType = typeof(string),
                DataPropertyName = "Producer",
                MinWidth = 75,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "规格",
                DataType = typeof(string),
                DataPropertyName = "Specification",
                MinWidth = 60,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "单位",
                DataType = typeof(string),
                DataPropertyName = "UnitName",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            // The import prices use the same decimal "0.00" format, right alignment and -10 offset
            // as the print list prices.
            _column = new GridColumnData()
            {
                HeaderText = "零售价",
                DataType = typeof(decimal),
                DataPropertyName = "SalePrice",
                ReadOnly = true,
                Format = "0.00",
                MinWidth = 65,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "生鲜售价（斤）",
                DataType = typeof(decimal),
                DataPropertyName = "WeighSalePrice",
                ReadOnly = true,
                Format = "0.00",
                MinWidth = 100,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "会员价",
                DataType = typeof(decimal),
                DataPropertyName = "VipPrice",
                ReadOnly = true,
                Format = "0.00",
                MinWidth = 65,
                OffsetX = -10,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleRight
            };
            _columns.Add(_column);

            // Brand, self code and level come after the prices, mirroring their order in the print
            // list, but with smaller minimum widths.
            _column = new GridColumnData()
            {
                HeaderText = "品牌",
                DataType = typeof(string),
                DataPropertyName = "BrandName",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "自编码",
                DataType = typeof(string),
                DataPropertyName = "SelfCode",
                MinWidth = 75,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "等级",
                DataType = typeof(string),
                DataPropertyName = "Level",
                MinWidth = 40,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "保质期",
                DataType = typeof(string),
                DataPropertyName = "ValidityDays",
                MinWidth = 65,
                ReadOnly = true
            };
            _columns.Add(_column);

            // Only PrimaryName is set. With no DataObjectType, ParentName or CheckName, this
            // layout has no check property and no link to a set.
            return new GridPresentData()
            {
                PrimaryName = "ItemCode",
                Columns = _columns
            };
        }

        /// <summary>
        /// Second-level dispatch for OrderImportList, keyed on ImportSourceData.Key. _importData
        /// must be non-null because Key is read first.
        /// </summary>
        private static GridPresentData GetGridPresent_Import_Order(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            GridPresentData _present = null;

            // The C# string switch compares keys exactly and case-sensitively. A key that differs
            // in case or spelling matches no case, so _present stays null and null is returned.
            switch (_importData.Key)
            {
                case "import-order-purchase":
                    _present = Import_Order_Purchase(_styleType, _importData);
                    break;
                case "import-order-promotion":
                    _present = Import_Order_Promotion(_styleType, _importData);
                    break;
                case "import-order-adjustprice":
                    _present = Import_Order_AdjustPrice(_styleType, _importData);
                    break;
                case "import-order-gather":
                    _present = Import_Order_Gather(_styleType, _importData);
                    break;
            }

            return _present;
        }

        #region 采购订单

        /// <summary>
        /// Purchase order layout. Its five columns are order-level fields: branch, sheet number,
        /// status, operation date and operator.
        /// </summary>
        private static GridPresentData Import_Order_Purchase(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            // Applies the same twelve-pair mapping as the archive import, replacing whatever
            // Mapping the source held.
            _importData.Mapping = PresentHelper.CONVERTSTR;

            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            _column = new GridColumnData()
            {
                HeaderText = "门店",
                DataType = typeof(string),
                DataPropertyName = "BranchName",
                MinWidth = 85,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "业务单号",
                DataType = typeof(string),
                DataPropertyName = "SheetNo",
                MinWidth = 120,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // ReadOnly compares _styleType with PrintList. On the only path here from
            // GetGridPresent the style is OrderImportList, so the expression is true. The same
            // holds for every column below that uses this comparison.
            _column = new GridColumnData()
            {
                HeaderText = "单据状态",
                DataType = typeof(string),
                DataPropertyName = "Status",
                Format = "0.0#",
                MinWidth = 65,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // "yyyy-MM-dd" is a standard .NET custom date pattern: four-digit year, then two-digit
            // month and day, separated by hyphens.
            _column = new GridColumnData()
            {
                HeaderText = "制单日期",
                DataType = typeof(string),
                DataPropertyName = "OperDate",
                Format = "yyyy-MM-dd",
                MinWidth = 75,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "制单人",
                DataType = typeof(string),
                DataPropertyName = "OperName",
                MinWidth = 60,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // Unlike the print list, rows here are identified by ItemId instead of ItemCode. They
            // still bind to PrintSetDetailData, with SetId as parent and Checked as check
            // property. All four order layouts return these same four settings.
            return new GridPresentData()
            {
                PrimaryName = "ItemId",
                ParentName = "SetId",
                CheckName = "Checked",
                DataObjectType = typeof(AppModel.PrintSetDetailData),
                Columns = _columns
            };
        }

        #endregion
        #region 促销申请

        /// <summary>
        /// Promotion layout with eight columns. It does not assign _importData.Mapping, so the
        /// source keeps whatever mapping it already had. Its document number is bound to OrderNo
        /// and its state to OrderState, rather than SheetNo and Status.
        /// </summary>
        private static GridPresentData Import_Order_Promotion(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            _column = new GridColumnData()
            {
                HeaderText = "门店",
                DataType = typeof(string),
                DataPropertyName = "BranchName",
                MinWidth = 85,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "业务单号",
                DataType = typeof(string),
                DataPropertyName = "OrderNo",
                MinWidth = 120,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // Subject holds the promotion name; it and PromotionMode are the only
            // promotion-specific text columns and are always read-only.
            _column = new GridColumnData()
            {
                HeaderText = "促销名称",
                DataType = typeof(string),
                DataPropertyName = "Subject",
                ContentAlign = DataGridViewContentAlignment.MiddleLeft,
                MinWidth = 100,
                ReadOnly = true
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "促销模式",
                DataType = typeof(string),
                DataPropertyName = "PromotionMode",
                MinWidth = 60,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // OrderState carries no Format, whereas the Status column in the purchase and
            // price-adjustment layouts sets one.
            _column = new GridColumnData()
            {
                HeaderText = "单据状态",
                DataType = typeof(string),
                DataPropertyName = "OrderState",
                MinWidth = 65,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // The bill date and the promotion's start and end dates all use "yyyy-MM-dd" with a
            // minimum width of 75.
            _column = new GridColumnData()
            {
                HeaderText = "制单日期",
                DataType = typeof(string),
                DataPropertyName = "BillDate",
                Format = "yyyy-MM-dd",
                MinWidth = 75,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "开始日期",
                DataType = typeof(string),
                DataPropertyName = "FromDate",
                Format = "yyyy-MM-dd",
                MinWidth = 75,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "结束日期",
                DataType = typeof(string),
                DataPropertyName = "ToDate",
                Format = "yyyy-MM-dd",
                MinWidth = 75,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // Same binding as the other order layouts: key ItemId, parent SetId, check property
            // Checked.
            return new GridPresentData()
            {
                PrimaryName = "ItemId",
                ParentName = "SetId",
                CheckName = "Checked",
                DataObjectType = typeof(AppModel.PrintSetDetailData),
                Columns = _columns
            };
        }

        #endregion
        #region 调价申请

        /// <summary>
        /// Price-adjustment layout. It has the same five columns, widths, formats and mapping
        /// assignment as the purchase layout. The two are separate copies, so a change to one is
        /// not carried over to the other.
        /// </summary>
        private static GridPresentData Import_Order_AdjustPrice(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            // Replaces the source's Mapping with CONVERTSTR, as the purchase and gather builders
            // do.
            _importData.Mapping = PresentHelper.CONVERTSTR;

            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            _column = new GridColumnData()
            {
                HeaderText = "门店",
                DataType = typeof(string),
                DataPropertyName = "BranchName",
                MinWidth = 85,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "业务单号",
                DataType = typeof(string),
                DataPropertyName = "SheetNo",
                MinWidth = 120,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "单据状态",
                DataType = typeof(string),
                DataPropertyName = "Status",
                Format = "0.0#",
                MinWidth = 65,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "制单日期",
                DataType = typeof(string),
                DataPropertyName = "OperDate",
                Format = "yyyy-MM-dd",
                MinWidth = 75,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "制单人",
                DataType = typeof(string),
                DataPropertyName = "OperName",
                MinWidth = 60,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            return new GridPresentData()
            {
                PrimaryName = "ItemId",
                ParentName = "SetId",
                CheckName = "Checked",
                DataObjectType = typeof(AppModel.PrintSetDetailData),
                Columns = _columns
            };
        }

        #endregion
        #region 汇总单

        /// <summary>
        /// Gather layout with four columns and no status column. Its branch (100), date (150) and
        /// operator (100) columns are wider than in the purchase layout (85, 75 and 60).
        /// </summary>
        private static GridPresentData Import_Order_Gather(LabelBuilderGridStyleType _styleType, ImportSourceData _importData)
        {
            // Sets the same CONVERTSTR mapping on the caller's ImportSourceData before the columns
            // are built.
            _importData.Mapping = PresentHelper.CONVERTSTR;

            List<GridColumnData> _columns = new List<GridColumnData>();

            GridColumnData _column;

            _column = new GridColumnData()
            {
                HeaderText = "门店",
                DataType = typeof(string),
                DataPropertyName = "BranchName",
                MinWidth = 100,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "业务单号",
                DataType = typeof(string),
                DataPropertyName = "SheetNo",
                MinWidth = 120,
                ReadOnly = true,
                ContentAlign = DataGridViewContentAlignment.MiddleLeft
            };
            _columns.Add(_column);

            // The date column follows the same yyyy-MM-dd pattern, and its ReadOnly evaluates to
            // true on the OrderImportList path.
            _column = new GridColumnData()
            {
                HeaderText = "制单日期",
                DataType = typeof(string),
                DataPropertyName = "OperDate",
                Format = "yyyy-MM-dd",
                MinWidth = 150,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            _column = new GridColumnData()
            {
                HeaderText = "制单人",
                DataType = typeof(string),
                DataPropertyName = "OperName",
                MinWidth = 100,
                ReadOnly = _styleType != LabelBuilderGridStyleType.PrintList,
                OffsetX = 0,
                OffsetY = 0,
                ContentAlign = DataGridViewContentAlignment.MiddleCenter
            };
            _columns.Add(_column);

            // Returns the shared order-layout binding, so rows from any order import are keyed and
            // grouped the same way.
            return new GridPresentData()
            {
                PrimaryName = "ItemId",
                ParentName = "SetId",
                CheckName = "Checked",
                DataObjectType = typeof(AppModel.PrintSetDetailData),
                Columns = _columns
            };
        }

        #endregion

        #endregion
    }
}
