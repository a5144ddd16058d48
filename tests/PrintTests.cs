/*
 * Tests printing and the data behind it. SaveTemplate stores a 60×40 mm template with one barcode
 * field, and SavePrinterSetting stores a layout per label type. OpenAndPick opens the print window
 * on a goods list and clicks the template's card. Render then drives the resulting
 * LabelPrintDocument page by page onto 300 dpi bitmaps without a printer, and the pages are
 * checked by count, by ZXing decoding and by the bounds of their ink. The other tests call the
 * printer-setting and setup DAOs directly, or open the printer-setting, setup list and paper list
 * forms to check saving, renaming and a failed load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Designers.PrintPraser;
using WinModules.LabelBuilder.LabelManage;
using Xunit;
using ZXing;

namespace MakeLabels.Tests
{
    /// <summary>
    /// Printing (issue 7): the print window (PrintBrowser.FrmMain with PrintSetup and PreviewBrowser), the
    /// sheets LabelPrintDocument draws, and the printer-setting and setup DAOs, on a database from schema.sql.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// A 60×40 mm template of the given type with one barcode field (ItemCode); _formatIndex is the
        /// print window's barcode-format index the template remembers, _degreeIndex its rotation index.
        /// </summary>
        private static LabelData SaveTemplate(int _labelType, int _formatIndex = 0, int _degreeIndex = 0)
        {
            // IsNew marks the label for insertion; the LabelId is taken from the saved data that
            // Insert returns.
            LabelData label = new LabelData() { LabelName = "测试模板", IsNew = true };
            label.PaperData.LabelType = _labelType;
            label.PaperData.PaperBarcodeType = _formatIndex;
            label.PaperData.PaperDegree = _degreeIndex;
            label.PaperData.ElementList.Add(new DesignerElementConfig()
            {
                ElementType = DesignerElementType.LabelField,
                PresentType = DesignerElementPresentType.BarCode,
                FieldName = "ItemCode",
                Text = "商品货号",
                X = 30,
                Y = 30,
                Width = 300,
                Height = 150
            });
            // LabelProxyBase reports failure in ErrMessage, which the assertion shows as its
            // message.
            SQLResult<LabelData> saved = new LabelProxyBase().Insert(label);
            Assert.True(string.IsNullOrEmpty(saved.ErrMessage), saved.ErrMessage);
            return saved.Data;
        }

        private static void SavePrinterSetting(int _labelType, int _rows, int _cols, int _rowSpace, int _colSpace)
        {
            // The layout lives in Content: rows and columns per sheet and the gaps between them.
            // Every setting names the printer "PDF".
            PrintSettingData setting = new PrintSettingData() { TenantId = 1, BranchId = 1, LabelType = _labelType };
            setting.Content.PrintName = "PDF";
            setting.Content.RowCount = _rows;
            setting.Content.ColCount = _cols;
            setting.Content.RowSpace = _rowSpace;
            setting.Content.ColSpace = _colSpace;
            Assert.True(string.IsNullOrEmpty(new PrintSettingDao().Insert(setting).ErrMessage));
        }

        private static PrintSetDetailData Goods(string _code, int _copies)
        {
            // PrintCount is the number of copies of this row to print.
            return new PrintSetDetailData() { ItemCode = _code, ItemName = "商品" + _code, PrintCount = _copies, SalePrice = 9.9m };
        }

        /// <summary>
        /// Opens the print window the way the main window's 打印 does, lets it show, then clicks the
        /// template card as the user would. Returns the window (caller disposes).
        /// </summary>
        private static WinModules.LabelBuilder.PrintBrowser.FrmMain OpenAndPick(int _labelType, List<object> _goods, long _labelId)
        {
            // PrintList is given the caller's list object itself; a later test asserts the
            // document holds that same instance.
            var frm = new WinModules.LabelBuilder.PrintBrowser.FrmMain(_labelType)
            {
                LabelProxy = new LabelProxyBase(),
                PrintList = _goods
            };
            frm.Show();
            // Ten pumps let the window's load messages run; no condition is waited on.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
            }
            // Cards searches every nested control, and Single requires exactly one card showing
            // this label id.
            LabelModelControl card = Cards(frm).Single(c => c.LabelId == _labelId);
            // The card's click handler is called directly, with the card as sender.
            card.Select_Click(card, EventArgs.Empty);
            Application.DoEvents();
            return frm;
        }

        private static IEnumerable<LabelModelControl> Cards(Control _parent)
        {
            foreach (Control c in _parent.Controls)
            {
                if (c is LabelModelControl)
                {
                    yield return (LabelModelControl)c;
                }
                foreach (LabelModelControl inner in Cards(c))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Runs the document as a print controller would (BeginPrint, then PrintPage until no more pages)
        /// onto 300 dpi bitmaps of the document's paper size.
        /// </summary>
        private static List<Bitmap> Render(PrintDocument _doc)
        {
            // OnBeginPrint and OnPrintPage are protected virtual methods of PrintDocument.
            // Invoking them through MethodInfo dispatches to LabelPrintDocument's overrides.
            MethodInfo begin = typeof(PrintDocument).GetMethod("OnBeginPrint", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo page = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            begin.Invoke(_doc, new object[] { new PrintEventArgs() });
            // PaperSize counts in hundredths of an inch, so three pixels per unit gives 300 dpi.
            // For example, a width of 484 becomes a 1452 px bitmap.
            PaperSize size = _doc.DefaultPageSettings.PaperSize;
            List<Bitmap> pages = new List<Bitmap>();
            bool more;
            do
            {
                Bitmap bmp = new Bitmap(size.Width * 3, size.Height * 3);
                bmp.SetResolution(300, 300);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // a printer page counts in hundredths of an inch
                    g.ScaleTransform(3, 3);
                    // Margin bounds and page bounds are both the full page, so nothing is cut off
                    // as margin.
                    var e = new PrintPageEventArgs(g, new Rectangle(0, 0, size.Width, size.Height), new Rectangle(0, 0, size.Width, size.Height), _doc.DefaultPageSettings);
                    page.Invoke(_doc, new object[] { e });
                    more = e.HasMorePages;
                }
                pages.Add(bmp);
            } while (more && pages.Count < 100);
            return pages;
        }

        private static Result Decode(Bitmap _page, BarcodeFormat _format)
        {
            // AutoRotate also tries rotated images, so an upright barcode is still read. Decode
            // returns null when nothing is found, and callers use ?. for that case.
            var reader = new BarcodeReader() { AutoRotate = true };
            reader.Options.TryHarder = true;
            reader.Options.PossibleFormats = new List<BarcodeFormat>() { _format };
            return reader.Decode(_page);
        }

        /// <summary>
        /// Bounds of the non-white pixels.
        /// </summary>
        private static Rectangle Ink(Bitmap _page)
        {
            // Bounds start inverted. With no dark pixel, right (-1) stays below left, so the
            // rectangle's width comes out negative.
            int left = _page.Width, top = _page.Height, right = -1, bottom = -1;
            // Every second row and column is sampled, so the bounds fall on even coordinates.
            for (int y = 0; y < _page.Height; y += 2)
            {
                for (int x = 0; x < _page.Width; x += 2)
                {
                    // A pixel counts as ink when its brightness is below 0.5.
                    if (_page.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        left = Math.Min(left, x);
                        right = Math.Max(right, x);
                        top = Math.Min(top, y);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        [Fact]
        public void PrintWindowPreviewsSheetsOfRowsTimesColumnsWithEachRowsCopies()
        {
            using (TestDb db = TestDb.Create())
            {
                // The template has label type 1; the setting below puts 2 rows and 2 columns on a
                // sheet, with a row gap of 2 and a column gap of 3.
                LabelData label = SaveTemplate(1);
                SavePrinterSetting(1, 2, 2, 2, 3);
                // 3 + 2 copies on 2×2 sheets: two pages
                var goods = new List<object>() { Goods("10001", 3), Goods("10006", 2) };
                using (var frm = OpenAndPick(1, goods, label.LabelId))
                {
                    LabelPrintDocument doc = frm.browser.innerBrowser.Document as LabelPrintDocument;
                    Assert.NotNull(doc);
                    Assert.Equal(label.LabelId, doc.Config.LabelSetupData.LabelId);
                    Assert.Equal(2, doc.Config.LabelSetupData.RowCount);
                    Assert.Equal(2, doc.Config.LabelSetupData.ColCount);
                    // sheet: 2 labels of 60 mm and one 3 mm gap wide, 2 of 40 mm and one 2 mm gap high
                    Assert.Equal(123m, doc.Config.PaperSetupData.Width);
                    Assert.Equal(82m, doc.Config.PaperSetupData.Height);
                    // 123 mm / 25.4 × 100 = 484.25 hundredths of an inch, which the cast truncates
                    // to 484.
                    Assert.Equal((int)(123 * 100 / 25.4m), doc.DefaultPageSettings.PaperSize.Width);
                    Assert.Same(goods, doc.Data);

                    List<Bitmap> pages = Render(doc);
                    // A 2×2 sheet holds 4 labels and 3 + 2 = 5 copies are needed, so ceil(5 / 4) =
                    // 2 pages.
                    Assert.Equal(2, pages.Count);
                    // the picked layout is kept in the template
                    Assert.Contains("\"PageColCount\":2", db.Query("select Content from Print_Label where LabelId = @p0", label.LabelId).Rows[0][0].ToString());
                }
            }
        }

        [Fact]
        public void EachLabelEncodesItsRowsCodeInTheTemplatesBarcodeFormat()
        {
            using (TestDb db = TestDb.Create())
            {
                // format index 2 of the print window's list is CODE_39
                LabelData label = SaveTemplate(0, 2);
                // A 1×1 layout prints one label per page, so 2 + 1 copies give 3 pages, in list
                // order.
                SavePrinterSetting(0, 1, 1, 0, 0);
                var goods = new List<object>() { Goods("10001", 2), Goods("20002", 1) };
                using (var frm = OpenAndPick(0, goods, label.LabelId))
                {
                    // CreateDocument builds a new document rather than the one shown in the
                    // preview.
                    LabelPrintDocument doc = frm.browser.CreateDocument();
                    // as 开始打印 sends it to the printer
                    doc.Mode = DocumentDisplayMode.Print;
                    // The template's format index is stored as the ZXing BarcodeFormat value, cast
                    // to int.
                    Assert.Equal((int)BarcodeFormat.CODE_39, doc.Config.LabelSetupData.ApplyBarCodeFormat);
                    List<Bitmap> pages = Render(doc);
                    // Each page is decoded as CODE_39 only; a page that cannot be read yields null
                    // instead of its code.
                    Assert.Equal(new[] { "10001", "10001", "20002" }, pages.Select(p => Decode(p, BarcodeFormat.CODE_39)?.Text).ToArray());
                }
            }
        }

        [Fact]
        public void RotationSwapsThePageAndTurnsTheLabel()
        {
            using (TestDb db = TestDb.Create())
            {
                // rotation index 1 = 90 degrees
                LabelData label = SaveTemplate(1, 4, 1);
                SavePrinterSetting(1, 1, 1, 0, 0);
                using (var frm = OpenAndPick(1, new List<object>() { Goods("10001", 1) }, label.LabelId))
                {
                    LabelPrintDocument doc = frm.browser.CreateDocument();
                    // A 90 degree turn swaps the 60×40 mm paper to 40 wide and 60 high.
                    Assert.Equal(90, doc.Config.LabelSetupData.ReverseAngle);
                    Assert.Equal(40m, doc.Config.PaperSetupData.Width);
                    Assert.Equal(60m, doc.Config.PaperSetupData.Height);
                    Bitmap page = Render(doc).Single();
                    // The rendered page is taller than it is wide, following the swapped paper
                    // size.
                    Assert.True(page.Height > page.Width);
                    Assert.Equal("10001", Decode(page, BarcodeFormat.CODE_128).Text);
                    // the 50×25 mm barcode stands upright on the page
                    Rectangle ink = Ink(page);
                    // Ink at least 1.5 times taller than wide means the barcode's long side runs
                    // vertically.
                    Assert.True(ink.Height > 1.5 * ink.Width, ink.ToString());
                }
            }
        }

        [Fact]
        public void DesignerPreviewGetsRealGoodsRows()
        {
            using (TestDb db = TestDb.Create(true))
            {
                // GetPreviewData returns an object. If it is not a List<object>, the as cast gives
                // null and Cast throws.
                var rows = (new PrintItemProxy().GetPreviewData() as List<object>).Cast<PrintSetDetailData>().ToList();
                Assert.NotEmpty(rows);
                // The codes of tenant 1's items whose Status is not 3; every preview row's code
                // must be one of them.
                var codes = db.Query("select Code from Items where TenantId = 1 and Status != 3").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
                Assert.All(rows, r => Assert.Contains(r.ItemCode, codes));
                Assert.All(rows, r => Assert.Equal(1, r.PrintCount));
            }
        }

        [Fact]
        public void PrinterSettingOfALabelTypeIsInsertedOnceThenUpdated()
        {
            using (TestDb db = TestDb.Create())
            {
                // The first save inserts; Update with the same tenant, branch and type then
                // replaces that row's content.
                SavePrinterSetting(1, 1, 1, 2, 2);
                PrintSettingData changed = new PrintSettingData() { TenantId = 1, BranchId = 1, LabelType = 1 };
                changed.Content.PrintName = "PDF";
                changed.Content.LabelModel = 7;
                changed.Content.RowCount = 5;
                changed.Content.ColCount = 3;
                Assert.True(string.IsNullOrEmpty(new PrintSettingDao().Update(changed).ErrMessage));

                PrintSettingDao dao = new PrintSettingDao();
                // Single shows the update changed the existing row instead of adding a second one.
                PrintSettingData stored = dao.Select(new PrintSettingQuery() { TenantId = 1, BranchId = 1, LabelType = 1 }).Data.Single();
                Assert.Equal(7, stored.Content.LabelModel);
                Assert.Equal(5, stored.Content.RowCount);
                Assert.Equal(3, stored.Content.ColCount);
                // A query for type 0 finds nothing, since only type 1 was saved.
                Assert.Empty(dao.Select(new PrintSettingQuery() { TenantId = 1, BranchId = 1, LabelType = 0 }).Data);
                // label type -1 (the set window's print) matches any type
                Assert.Single(dao.Select(new PrintSettingQuery() { TenantId = 1, BranchId = 1, LabelType = -1 }).Data);
            }
        }

        [Fact]
        public void PrinterSettingSavedWithNoPrinterChosenIsStoredWithoutOne()
        {
            using (TestDb db = TestDb.Create())
            using (var frm = new WinModules.LabelBuilder.FrmPrintSetting.FrmPrintSetting() { Proxy = new LabelProxyBase() })
            {
                frm.Show();
                Application.DoEvents();
                ((ComboBox)IndexTests.Field(frm, "cbPrintName")).SelectedIndex = -1;
                // The combo box is set to no printer. btnSave_Click is private, so it is invoked
                // directly with a null sender.
                MethodInfo save = frm.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                DesignerTests.CloseModals(DialogResult.OK, () => save.Invoke(frm, new object[] { null, EventArgs.Empty }));
                // The setting is stored with an empty printer name rather than being refused.
                Assert.Equal("", new PrintSettingDao().Select(new PrintSettingQuery() { TenantId = 1, BranchId = 1, LabelType = 1 }).Data.Single().Content.PrintName);
            }
        }

        [Fact]
        public void PaperAndSetupListsWhoseLoadFailedStillOpenAndCancel()
        {
            using (TestDb db = TestDb.Create())
            {
                // With both tables dropped, the lists' loads fail.
                db.Execute("drop table Print_Setup; drop table Print_Paper");
                foreach (Form frm in new Form[] { new WinModules.LabelBuilder.PrintBrowser.FrmSetupList(), new WinModules.LabelBuilder.PrintBrowser.FrmPaperList() })
                {
                    using (frm)
                    {
                        // the load's error box is closed with OK
                        Assert.Single(DesignerTests.CloseModals(DialogResult.OK, () => frm.Show()));
                        // Cancel is private. It must still work after the failed load and leave
                        // DialogResult.Cancel.
                        frm.GetType().GetMethod("Cancel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
                        Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                    }
                }
            }
        }

        [Fact]
        public void SetupNameTakenInTheBranchIsFoundExceptForItself()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelData label = SaveTemplate(1);
                PrintSetupDao dao = new PrintSetupDao();
                // A setup is saved per tenant, branch and module under a name, pointing at a
                // template.
                PrintSetupData setup = new PrintSetupData() { TenantId = 1, BranchId = 1, ModuleCode = "label", SetupName = "货架 3×2" };
                setup.LabelSetupData.LabelId = label.LabelId;
                setup.LabelSetupData.ColCount = 2;
                setup.LabelSetupData.RowCount = 3;
                // Insert returns the new SetupId, which must be positive.
                long id = dao.Insert(setup).Data.SetupId;
                Assert.True(id > 0);

                // SelectById looks a setup up by name within the tenant and branch.
                Assert.Equal(id, dao.SelectById(new PrintSetupQuery() { TenantId = 1, BranchId = 1, SetupName = "货架 3×2" }).Data.SetupId);
                // ExceptId leaves out the setup itself, so its own name does not count as taken.
                Assert.Null(dao.SelectById(new PrintSetupQuery() { TenantId = 1, BranchId = 1, SetupName = "货架 3×2", ExceptId = id }).Data);
                // The same name in branch 2 is not found, so names are checked per branch.
                Assert.Null(dao.SelectById(new PrintSetupQuery() { TenantId = 1, BranchId = 2, SetupName = "货架 3×2" }).Data);

                // listed with its template, as the setup list and ShowData need it
                PrintSetupData listed = dao.Select(new PrintSetupQuery() { TenantId = 1, ModuleCode = "label" }).Data.Single();
                // The listed setup carries its template's LabelData along with its row and column
                // counts.
                Assert.Equal(label.LabelId, listed.LabelSetupData.LabelData.LabelId);
                Assert.Equal(3, listed.LabelSetupData.RowCount);
            }
        }

        [Fact]
        public void SetupRenamedInTheListIsStoredUnderItsNewName()
        {
            using (TestDb db = TestDb.Create())
            {
                PrintSetupData setup = new PrintSetupData() { TenantId = 1, BranchId = 1, ModuleCode = "label", SetupName = "货架 3×2" };
                setup.LabelSetupData.LabelId = SaveTemplate(1).LabelId;
                new PrintSetupDao().Insert(setup);

                using (var frm = new WinModules.LabelBuilder.PrintBrowser.FrmSetupList())
                {
                    frm.Show();
                    Application.DoEvents();
                    // edit the name cell and press Enter, which ends the edit through the grid's own EndEdit
                    frm.dg.CurrentCell = frm.dg.Rows[0].Cells["SetupName"];
                    Assert.True(frm.dg.BeginEdit(true));
                    frm.dg.EditingControl.Text = "端架 2×2";
                    ((DataGridView)frm.dg).EndEdit();
                    // 保存, as a click on the toolbar raises it (Mono's PerformClick raises only the item's Click)
                    typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm.toolbar, new object[] { new ToolStripItemClickedEventArgs(frm.toolbar.Items["tbbSave"]) });
                }

                // The list holds one setup with the new name, so the save renamed the row rather
                // than adding one.
                Assert.Equal("端架 2×2", new PrintSetupDao().Select(new PrintSetupQuery() { TenantId = 1, ModuleCode = "label" }).Data.Single().SetupName);
            }
        }
    }
}
