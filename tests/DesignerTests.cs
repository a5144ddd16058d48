/*
 * Drives the label-template stack end to end: LabelProxy against a throwaway TestDb database, the
 * LabelDesigner canvas and its FrmMain host window, LabelPainter's drawing, the cloud download
 * window, and uploads to a sandboxed host. Database tests open TestDb in a using block and build
 * their proxies inside it, so each test starts from its own store. The helpers NewLabel, Stored,
 * Designer and DropLabel build the templates, read-backs and canvases the tests share. Modal
 * windows and file dialogs are answered by CloseModals and AnswerFileDialog. Each of these starts
 * a WinForms timer before running the action, and the timer ticks inside the modal loop to close
 * or fill the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.Designers;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Newtonsoft.Json.Linq;
using WinModules.LabelBuilder.LabelManage;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// The template designer (issue 6) and the cloud templates (issue 8): LabelProxy over Print_Label, the
    /// designer canvas as LabelEditor and FrmMain drive it, the painter, and the download window's C# side.
    /// </summary>
    public class DesignerTests
    {
        /// <summary>
        /// Builds an unsaved template (IsNew) of LabelType 1 with one Label element reading "特价" at
        /// (10,12). Several tests read that text back after a save to show that the content was
        /// stored.
        /// </summary>
        private static LabelData NewLabel(string _name)
        {
            LabelData label = new LabelData() { LabelName = _name, IsNew = true };
            label.PaperData.LabelType = 1;
            label.PaperData.ElementList.Add(new DesignerElementConfig() { ElementType = DesignerElementType.Label, Text = "特价", X = 10, Y = 12 });
            return label;
        }

        /// <summary>
        /// Reads every template of tenant 1, branch 1 through the proxy. It fails the test with the
        /// proxy's own ErrMessage when one is set, so a broken query shows its reason rather than a
        /// later null reference on Data.
        /// </summary>
        private static List<LabelData> Stored(LabelProxyBase _proxy)
        {
            SQLResult<List<LabelData>> res = _proxy.Select(new LabelQuery() { TenantId = 1, BranchId = 1 });
            Assert.True(string.IsNullOrEmpty(res.ErrMessage), res.ErrMessage);
            return res.Data;
        }

        /// <summary>
        /// A designer as LabelEditor sets it up, showing _paper, with the AfterDataChanged calls counted.
        /// </summary>
        private static LabelDesigner Designer(PaperData _paper, List<string> _changes)
        {
            LabelDesigner designer = new LabelDesigner();
            // The handler is attached before InitFace and ShowData, so any change those raise is
            // counted too. Tests that count exact changes clear the list after this helper
            // returns.
            designer.AfterDataChanged = (s, e) => _changes.Add("changed");
            designer.InitFace();
            designer.ShowData(_paper);
            return designer;
        }

        /// <summary>
        /// Drops an AutoSize Label tool at (_x,_y) and returns the element the paper creates for
        /// it. A test that needs a fixed size turns AutoSize off on the returned config and sets
        /// Width and Height.
        /// </summary>
        private static DesignerElementBase DropLabel(LabelDesigner _designer, int _x, int _y)
        {
            DesignerElementConfig tool = new DesignerElementConfig() { ElementType = DesignerElementType.Label, AutoSize = true };
            return _designer.paper.DropElement(tool, new Point(_x, _y));
        }

        [Fact]
        public void Insert_GivesNewIdFromLoginAndRaisesThePush()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelProxy proxy = new LabelProxy();
                List<string> pushed = new List<string>();
                // Records "operation:id", so the assertion checks both the operation and the id
                // that was finally stored, in the order the events were raised.
                proxy.SaveLabelChangeClound += (d, op) => pushed.Add(op + ":" + d.LabelId);

                SQLResult<LabelData> first = proxy.Insert(NewLabel("价签A"));
                LabelData second = NewLabel("价签B");
                second.LabelId = first.Data.LabelId;   // an imported file or a save-as carries an id
                SQLResult<LabelData> res = proxy.Insert(second);

                Assert.True(string.IsNullOrEmpty(res.ErrMessage), res.ErrMessage);
                // The proxy gives the second insert a new id, so the carried id does not overwrite
                // the first row.
                Assert.NotEqual(first.Data.LabelId, res.Data.LabelId);
                Assert.False(res.Data.IsNew);
                // One push per insert, each carrying the id that was actually stored, not the one
                // passed in.
                Assert.Equal(new[] { "Insert:" + first.Data.LabelId, "Insert:" + res.Data.LabelId }, pushed);
                // Reads the row straight from the table to check the columns the proxy fills in
                // from the login (tenant, creator, updater) rather than from the LabelData passed
                // in.
                DataTable row = db.Query("select TenantId, BranchId, CreatorName, UpdatorId, CreateTime from Print_Label where LabelId = @p0", res.Data.LabelId);
                Assert.Equal(1L, Convert.ToInt64(row.Rows[0]["TenantId"]));
                Assert.Equal("店长", row.Rows[0]["CreatorName"]);
                Assert.Equal(1L, Convert.ToInt64(row.Rows[0]["UpdatorId"]));
                Assert.Equal("特价", Stored(proxy).Single(x => x.LabelId == res.Data.LabelId).PaperData.ElementList[0].Text);
            }
        }

        [Fact]
        public void SaveOfAnImportedTemplateWithAnExistingName_IsRefusedAsValidation()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelProxy proxy = new LabelProxy();
                proxy.Insert(NewLabel("价签A"));
                List<string> pushed = new List<string>();
                // Attached only after the first insert, so any push counted here could only come
                // from the refused insert.
                proxy.SaveLabelChangeClound += (d, op) => pushed.Add(op);

                SQLResult<LabelData> res = proxy.Insert(NewLabel("价签A"));

                // A duplicate name comes back as a validation error, not an exception: ErrKey
                // "validate", no second row and no push.
                Assert.Equal("validate", res.ErrKey);
                Assert.Equal("【价签A】已存在！", res.ErrMessage);
                Assert.Equal(1L, db.Scalar("select count(*) from Print_Label"));
                Assert.Empty(pushed);
            }
        }

        [Fact]
        public void DesignerWindow_NewTemplateWithADroppedElementIsSavedAndLeavesPendingMode()
        {
            using (TestDb db = TestDb.Create())
            using (FrmMain frm = new FrmMain() { Proxy = new LabelProxy(), itemProxy = new PrintItemProxy(), IsOnlyShowCloseButton = true })
            {
                // an editor may be switched off before it has loaded
                using (LabelEditor editor = new LabelEditor(frm)) { editor.Enabled = false; }
                // Showing the form and pumping messages lets it finish loading before the tool
                // panel's manager is given a label.
                frm.Show();
                Application.DoEvents();
                // what FrmCreateLabel hands back for 新建模板 ▸ 价格标签模板
                LabelData label = new LabelData() { LabelName = "新价签", IsNew = true };
                label.PaperData.LabelType = 1;
                frm.toolPanel.manager.ShowLabel(label);
                // Dropping an element is what marks the designer as modified, and Save is checked
                // below to clear the flag.
                frm.labelEditor.designer.paper.DropElement(new DesignerElementConfig() { ElementType = DesignerElementType.Label, AutoSize = true }, new Point(10, 10));
                Assert.True(frm.labelEditor.designer.IsModify);

                frm.toolPanel.manager.Save();

                // Content holds the PaperData as JSON. The dropped auto-size Label element carries
                // the default text "固定文本".
                DataTable rows = db.Query("select LabelName, Content from Print_Label");
                Assert.Equal("新价签", rows.Rows[0]["LabelName"]);
                Assert.Equal("固定文本", JsonTool.Deserialize<PaperData>((string)rows.Rows[0]["Content"]).ElementList.Single().Text);
                Assert.False(frm.GetData().IsNew);
                Assert.False(frm.labelEditor.designer.IsModify);

                // 导出模板 and 导入本地模板 to a name with two dots leave "shelf.txt" beside it alone
                string dir = Path.Combine(Path.GetTempPath(), "designer-dots-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "shelf.txt"), "other");
                // Export and Import are private tool-panel methods, so they are reached by
                // reflection. Each opens a file dialog, which AnswerFileDialog fills in with the
                // path.
                MethodInfo export = frm.toolPanel.GetType().GetMethod("Export", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo import = frm.toolPanel.GetType().GetMethod("Import", BindingFlags.Instance | BindingFlags.NonPublic);
                AnswerFileDialog(Path.Combine(dir, "shelf.v2.txt"), () => export.Invoke(frm.toolPanel, null));
                // Renames the template inside the exported text. The name the manager shows after
                // the import then proves that the file read was "shelf.v2.txt".
                File.WriteAllText(Path.Combine(dir, "shelf.v2.txt"), File.ReadAllText(Path.Combine(dir, "shelf.v2.txt")).Replace("新价签", "两点价签"));
                AnswerFileDialog(Path.Combine(dir, "shelf.v2.txt"), () => import.Invoke(frm.toolPanel, null));
                // "shelf.txt" must still hold "other", so neither step wrote to the name cut at
                // the first dot.
                Assert.Equal("other", File.ReadAllText(Path.Combine(dir, "shelf.txt")));
                Assert.Equal("两点价签", frm.toolPanel.manager.CurrentLabel.LabelName);
                Directory.Delete(dir, true);

                // Showing null empties the editor, and GetData then gives null rather than the
                // last template.
                frm.labelEditor.ShowData(null);
                Assert.Null(frm.labelEditor.GetData());
                frm.Close();
            }
        }

        [Fact]
        public void Rename_KeepsTheIdAndTheDuplicateCheckExcludesItself()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelProxy proxy = new LabelProxy();
                LabelData a = proxy.Insert(NewLabel("价签A")).Data;
                proxy.Insert(NewLabel("价签B"));
                List<string> pushed = new List<string>();
                proxy.SaveLabelChangeClound += (d, op) => pushed.Add(op + ":" + d.LabelId);

                // FrmCreateLabel.ValidateData in "edit" mode
                Assert.NotNull(proxy.SelectById(new LabelQuery() { TenantId = 1, BranchId = 1, LabelName = "价签B", ExceptId = a.LabelId }).Data);
                Assert.Null(proxy.SelectById(new LabelQuery() { TenantId = 1, BranchId = 1, LabelName = "价签A", ExceptId = a.LabelId }).Data);
                a.LabelName = "价签C";
                // Update keeps the id, replaces the name in place and raises a single "Update"
                // push.
                SQLResult<LabelData> res = proxy.Update(a);

                Assert.Equal(a.LabelId, res.Data.LabelId);
                Assert.Equal(new[] { "价签B", "价签C" }, Stored(proxy).Select(x => x.LabelName).OrderBy(x => x));
                Assert.Equal(new[] { "Update:" + a.LabelId }, pushed);
            }
        }

        [Fact]
        public void Delete_RemovesOnlyThatTemplate()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelProxy proxy = new LabelProxy();
                LabelData a = proxy.Insert(NewLabel("价签A")).Data;
                LabelData b = proxy.Insert(NewLabel("价签B")).Data;

                // Deletes by a's id, and the remaining list must hold only b.
                SQLResult<LabelData> res = proxy.Delete(a);

                Assert.True(string.IsNullOrEmpty(res.ErrMessage), res.ErrMessage);
                Assert.Equal(new[] { b.LabelId }, Stored(proxy).Select(x => x.LabelId));
            }
        }

        [Fact]
        public void SaveAsOfSystemTemplate_InsertsAUserCopyBesideIt()
        {
            using (TestDb db = TestDb.Create())
            {
                LabelProxy proxy = new LabelProxy();
                LabelData system = NewLabel("系统价签");
                // Type 1 marks the stored copy as the system template. The saved-as copy below is
                // set back to Type 0.
                system.PaperData.Type = 1;
                system = proxy.Insert(system).Data;

                // LabelManager.Save, answer Yes to "系统模板不能修改，是否另存为？"
                LabelData data = (LabelData)Serial.Copy(system);
                data.LabelName = "我的价签";
                data.PaperData.Type = 0;
                data.PaperData.Img = null;
                // Insert gives the copy its own id even though it carries the system template's
                // id.
                SQLResult<LabelData> res = proxy.Insert(data);

                Assert.NotEqual(system.LabelId, res.Data.LabelId);
                List<LabelData> all = Stored(proxy);
                Assert.Equal(1, all.Single(x => x.LabelId == system.LabelId).PaperData.Type);
                Assert.Equal(0, all.Single(x => x.LabelId == res.Data.LabelId).PaperData.Type);
            }
        }

        [Fact]
        public void ExportThenImport_GivesTheSameElements()
        {
            LabelData label = NewLabel("价签A");
            List<string> changes = new List<string>();
            LabelDesigner designer = Designer(label.PaperData, changes);
            // Adds a barcode field and, below, a Picture element, so the round trip covers three
            // element types.
            designer.paper.DropElement(new FieldElementConfigData() { DesignerType = DesignerElementType.LabelField, DisplayName = "商品条码", FieldName = "ItemCode", PresentType = DesignerElementPresentType.Barcode }, new Point(5, 60));
            DesignerElementConfig picture = designer.paper.DropElement(new DesignerElementConfig() { ElementType = DesignerElementType.Picture }, new Point(150, 10)).Config;
            // A small bitmap whose width is checked after reading back, to show the image survives
            // the JSON round trip.
            picture.Picture = new Bitmap(8, 8);
            string file = Path.Combine(Path.GetTempPath(), "designer-export-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                // ToolPanel.Export and ToolPanel.Import
                Microsoft.Common.IO.WriteStrToFileForUTF8(file, JsonTool.Serialize(label), false, true);
                LabelData imported = JsonTool.Deserialize<LabelData>(Microsoft.Common.IO.ReadStrFromFile(file), typeof(LabelData), false);

                // The serialized PaperData before and after must match exactly, which also keeps
                // the element order Label, LabelField, Picture.
                Assert.Equal(JsonTool.Serialize(label.PaperData), JsonTool.Serialize(imported.PaperData));
                Assert.Equal(new[] { DesignerElementType.Label, DesignerElementType.LabelField, DesignerElementType.Picture }, imported.PaperData.ElementList.Select(x => x.ElementType).ToArray());
                Assert.Equal(8, imported.PaperData.ElementList[2].Picture.Width);
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void ToolbarAndFieldDrops_AddSelectedElements()
        {
            List<string> changes = new List<string>();
            PaperData paper = new PaperData();
            LabelDesigner designer = Designer(paper, changes);
            // Clears the counts from setup, so only the two drops below are counted.
            changes.Clear();

            // LabelEditor.tbbItem_mouseDown puts this config in the dragged button's Tag
            ToolStripButton button = new ToolStripButton() { Tag = new DesignerElementConfig() { ElementType = DesignerElementType.CurrentTime, AutoSize = true } };
            // A tool config is passed to the paper as an object, the way a toolbar button's Tag
            // would be.
            designer.paper.DropElement(button.Tag, new Point(20, 30));
            designer.paper.DropElement(new FieldElementConfigData() { DesignerType = DesignerElementType.LabelField, DisplayName = "零售价", FieldName = "SalePrice", AutoSize = true }, new Point(40, 80));

            Assert.Equal(2, paper.ElementList.Count);
            // The element is placed at the drop point itself, (20,30).
            Assert.Equal(new Point(20, 30), new Point(paper.ElementList[0].X, paper.ElementList[0].Y));
            Assert.Equal("SalePrice", paper.ElementList[1].FieldName);
            // The last element dropped is the one selected, and it is the very config stored in
            // the paper's list.
            Assert.Same(paper.ElementList[1], designer.GetSelectedElements().Single().Config);
            Assert.Equal(2, changes.Count);
            Assert.True(designer.IsModify);
        }

        [Fact]
        public void AlignAndSameSize_MoveTheSelectionToTheFirstSelected()
        {
            List<string> changes = new List<string>();
            LabelDesigner designer = Designer(new PaperData(), changes);
            DesignerElementBase first = DropLabel(designer, 10, 20);
            first.Config.AutoSize = false;
            first.Config.Width = 80;
            first.Config.Height = 30;
            DesignerElementBase second = DropLabel(designer, 50, 70);
            // The selection is rebuilt with first added first, so first is the reference that
            // align and same-size copy from.
            designer.paper.Selected.Clear();
            designer.paper.Selected.Add(first);
            designer.paper.Selected.Add(second);

            designer.SetAlign("Left");
            // Left puts second.X at 10. Bottom puts second's bottom at first's bottom: 20 + 30 =
            // 50.
            designer.SetAlign("Bottom");
            Assert.Equal(10, second.Config.X);
            Assert.Equal(50, second.Config.Y + second.Config.Height);
            // "Size" copies first's 80×30 onto second.
            designer.AdjustSize("Size");
            Assert.Equal(new Size(80, 30), second.Bounds.Size);
            designer.SetAlign("Right");
            // Right lines up second's right edge with first's. First itself stays at (10,20)
            // through all four steps.
            Assert.Equal(first.Bounds.Right, second.Bounds.Right);
            Assert.Equal(new Point(10, 20), first.Bounds.Location);
        }

        [Fact]
        public void CopyPasteDelete_WorkOnTheSelection()
        {
            List<string> changes = new List<string>();
            PaperData paper = new PaperData();
            LabelDesigner designer = Designer(paper, changes);
            DropLabel(designer, 10, 20);

            designer.Copy();
            Assert.Single(designer.CopyElements);
            // The pasted copy is offset by 10 on each axis, (10,20) → (20,30), and it becomes the
            // only selection.
            designer.Paste();
            Assert.Equal(2, paper.ElementList.Count);
            Assert.Equal(new Point(20, 30), designer.GetSelectedElements().Single().Bounds.Location);
            // Deleting the selection removes only the pasted copy and leaves the original at
            // (10,20).
            designer.DeleteSelectedItems();
            Assert.Equal(new Point(10, 20), new Point(paper.ElementList.Single().X, paper.ElementList.Single().Y));
        }

        [Fact]
        public void IsModify_FollowsChanges()
        {
            List<string> changes = new List<string>();
            PaperData paper = new PaperData();
            paper.ElementList.Add(new DesignerElementConfig() { ElementType = DesignerElementType.Label, Text = "价", X = 5, Y = 5 });
            LabelDesigner designer = Designer(paper, changes);
            // Showing data with one element already in it does not count as a change.
            Assert.False(designer.IsModify);

            designer.paper.Selected.Add(designer.paper.Elements[0]);
            designer.ProcessKeys(Keys.Right);
            // Right moves the selected element by one unit: X goes from 5 to 6.
            Assert.Equal(6, paper.ElementList[0].X);
            Assert.True(designer.IsModify);
            designer.ProcessKeys(Keys.Control | Keys.Down);
            // Ctrl+Down changes the size rather than the position. The test expects a Height of
            // 25.
            Assert.Equal(25, paper.ElementList[0].Height);
            designer.ProcessKeys(Keys.Left);
            designer.ProcessKeys(Keys.Control | Keys.Up);
            // Left and Ctrl+Up undo both steps, and the test expects IsModify to be false again.
            // The flag follows the current state against what was shown, not whether any key was
            // pressed.
            Assert.False(designer.IsModify);

            // Clearing a background that was never set is not a change.
            designer.SetBackgroundImage(null);
            Assert.False(designer.IsModify);
            int raised = changes.Count;
            // Showing null clears the canvas, leaves IsModify false and raises no
            // AfterDataChanged, since the count is unchanged.
            designer.ShowData(null);
            Assert.False(designer.IsModify);
            Assert.Null(designer.GetData());
            Assert.Equal(raised, changes.Count);
        }

        [Fact]
        public void Painter_FieldTakesItsValueFromTheRowAndBadCodesShowAsText()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ItemCode");
            table.Columns.Add("SalePrice");
            table.Rows.Add("6901234567892", "3.50");
            DesignerElementConfig price = new DesignerElementConfig() { ElementType = DesignerElementType.LabelField, FieldName = "SalePrice", Text = "零售价" };
            // A field takes its value from the row's column of the same name and falls back to its
            // own Text when there is no row.
            Assert.Equal("3.50", LabelPainter.GetText(price, table.Rows[0]));
            Assert.Equal("零售价", LabelPainter.GetText(price, null));

            PaperData paper = new PaperData();
            DesignerElementConfig code = new DesignerElementConfig() { ElementType = DesignerElementType.LabelField, FieldName = "ItemCode", PresentType = DesignerElementPresentType.Barcode, X = 0, Y = 0, Width = 200, Height = 60 };
            paper.ElementList.Add(code);
            // With the format argument 0 the item code is drawn as bars, which gives well over
            // 1000 dark pixels.
            Assert.True(DarkPixels(paper, table.Rows[0], 0) > 1000);
            // the print window's override: UPC_E cannot hold 13 digits, the text shows instead of bars
            Assert.True(DarkPixels(paper, table.Rows[0], (int)ZXing.BarcodeFormat.UPC_E) < 500);
        }

        private static int DarkPixels(PaperData _paper, object _row, int _format)
        {
            // Draws the paper on a white bitmap of mmWidth×PixelScale by mmHeight×PixelScale
            // pixels. _format is passed on to DrawLabel.
            using (Bitmap bmp = new Bitmap(_paper.mmWidth * _paper.PixelScale, _paper.mmHeight * _paper.PixelScale))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    LabelPainter.DrawLabel(g, _paper, _row, _format);
                }
                int dark = 0;
                for (int x = 0; x < bmp.Width; x++)
                {
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        // A pixel counts as dark only when all three channels are below 100.
                        if (c.R < 100 && c.G < 100 && c.B < 100) dark++;
                    }
                }
                return dark;
            }
        }

        #region issue 8: the download window and the host

        private static List<LabelData> Recommended(FrmDownLoadLabel _form)
        {
            // GetRecommendLabel is private, so it is called by reflection. The list is also stored
            // in the private recommendData field, so later Download and Preview calls on the same
            // form find it.
            List<LabelData> list = (List<LabelData>)typeof(FrmDownLoadLabel).GetMethod("GetRecommendLabel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, null);
            typeof(FrmDownLoadLabel).GetField("recommendData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_form, list);
            return list;
        }

        [Fact]
        public void RecommendedTemplates_BecomePaperData()
        {
            using (FrmDownLoadLabel form = new FrmDownLoadLabel(-1))
            {
                List<LabelData> list = Recommended(form);

                // The four recommended templates come back in this order with these ids.
                Assert.Equal(new long[] { 99972290000001, 99972290000002, 99972290000003, 99972290000004 }, list.Select(x => x.LabelId));
                // The first three are LabelType 1 and the last is LabelType 0.
                Assert.Equal(new[] { 1, 1, 1, 0 }, list.Select(x => x.PaperData.LabelType));
                // UpdateTime is text in the form yyyy-MM-dd HH:mm:ss.
                Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$", list[0].UpdateTime);
                // The last template's paper is 34 mm wide and 26 mm high.
                Assert.Equal(new[] { 34, 26 }, new[] { list[3].PaperData.mmWidth, list[3].PaperData.mmHeight });
                Assert.Contains(list[1].PaperData.ElementList, x => x.PresentType == DesignerElementPresentType.QrCode && x.FieldName == "ItemCode");
                DesignerElementConfig barcode = list[3].PaperData.ElementList.Single(x => x.PresentType == DesignerElementPresentType.Barcode);
                // its ITF code has letters, so the template keeps CODE_128
                Assert.Equal((int)ZXing.BarcodeFormat.CODE_128, barcode.DefaultBarCodeFormat);
                // Its first element's text comes through as "￥4.23".
                Assert.Equal("￥4.23", list[3].PaperData.ElementList[0].Text);
                Assert.Equal(DesignerElementType.Picture, list[0].PaperData.ElementList[0].ElementType);
            }
        }

        /// <summary>
        /// Runs _action, which shows modal windows (the page's Download and Preview do), and closes each
        /// one from a timer that ticks inside its modal loop: the first gets _answer, any later one Cancel.
        /// Returns the windows closed.
        /// </summary>
        /// <summary>
        /// Runs _action, typing _file into the file dialog it opens and pressing Save or Open.
        /// </summary>
        private static void AnswerFileDialog(string _file, Action _action)
        {
            using (Timer timer = new Timer() { Interval = 200 })
            {
                // Fires every 200 ms, including inside the modal loop of the dialog the action
                // opens. The first tick that finds an open form with a "File name:" label stops
                // the timer, puts _file in the combo box on that label's row and clicks Save or
                // Open.
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<Label>().Any(l => l.Text == "File name:")).ToList())
                    {
                        timer.Stop();
                        dialog.Controls.OfType<ComboBox>().First(c => c.Top == dialog.Controls.OfType<Label>().First(l => l.Text == "File name:").Top).Text = _file;
                        dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                };
                timer.Start();
                _action();
            }
        }

        internal static List<Form> CloseModals(DialogResult _answer, Action _action)
        {
            List<Form> closed = new List<Form>();
            using (Timer timer = new Timer() { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened modal form that has not been answered yet.
                    // Setting its DialogResult closes it, which returns control to the code that
                    // showed it.
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !closed.Contains(f));
                    if (modal != null)
                    {
                        // Only the first window gets _answer, and any later ones get Cancel. The
                        // returned list keeps the closing order, so callers can count the windows
                        // or pick one out by type.
                        modal.DialogResult = closed.Count == 0 ? _answer : DialogResult.Cancel;
                        closed.Add(modal);
                    }
                };
                timer.Start();
                _action();
            }
            return closed;
        }

        [Fact]
        public void Download_InsertsANewTemplateAndAsksBeforeOverwriting()
        {
            using (TestDb db = TestDb.Create())
            using (FrmDownLoadLabel form = new FrmDownLoadLabel(-1))
            {
                form.Proxy = new LabelProxy();
                Recommended(form);

                // The first download adds the template for tenant 1, branch 1. OK closes the
                // message shown afterwards.
                CloseModals(DialogResult.OK, () => form.Download(99972290000002));
                Assert.Equal(1L, db.Scalar("select count(*) from Print_Label where LabelId = 99972290000002 and TenantId = 1 and BranchId = 1"));

                db.Execute("update Print_Label set LabelName = 'x' where LabelId = 99972290000002");
                // The template is now stored and its local name changed, so the window asks first.
                // Yes overwrites the row, which brings the name back and leaves a single row.
                CloseModals(DialogResult.Yes, () => form.Download(99972290000002));
                Assert.Equal("价签标签2", db.Query("select LabelName from Print_Label").Rows.Cast<DataRow>().Single()[0]);

                // No keeps the existing row and inserts the template again, so two rows now carry
                // its name.
                CloseModals(DialogResult.No, () => form.Download(99972290000002));
                Assert.Equal(2L, db.Scalar("select count(*) from Print_Label where LabelName = '价签标签2'"));
            }
        }

        [Fact]
        public void Preview_OpensThePrintWindowWithTheRecommendedTemplate()
        {
            using (TestDb db = TestDb.Create(true))
            using (FrmDownLoadLabel form = new FrmDownLoadLabel(-1))
            {
                form.Proxy = new LabelProxy();
                form.ItemProxy = new PrintItemProxy();
                Recommended(form);
                // Preview shows the print window modally. CloseModals cancels it and hands it
                // back, so its properties can be checked after it closed.
                WinModules.LabelBuilder.PrintBrowser.FrmMain preview = CloseModals(DialogResult.Cancel, () => form.Preview(99972290000004))
                    .OfType<WinModules.LabelBuilder.PrintBrowser.FrmMain>().SingleOrDefault();

                Assert.NotNull(preview);
                // The print window gets the template's LabelType 0, its id and a one-item data
                // list named "条码标签1".
                Assert.Equal(0, preview.LabelType);
                Assert.Equal(99972290000004, preview.PreviewLabelId);
                Assert.Equal("条码标签1", preview.DataList.Single().LabelName);
            }
        }

        [Fact]
        public void DownloadAndSelect_PaintsEveryCardAndRefusesToSaveWithoutTheLocalList()
        {
            using (TestDb db = TestDb.Create())
            using (FrmMain main = new FrmMain() { Proxy = new LabelProxy() })
            {
                // Stores four templates with CloudLabelInsert, so the download window has four
                // cards to paint.
                for (int i = 0; i < 4; i++)
                {
                    new LabelDao().CloudLabelInsert(NewLabel("价签" + i), true, true);
                }
                Exception error = null;
                // Keeps only the first exception thrown on the UI thread while the window paints.
                // The handler is removed again before the assertion.
                System.Threading.ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += handler;
                using (var form = new WinModules.Common.OtherDialogs.FrmDownLoadAndSelectLabel(main))
                {
                    form.Show();
                    ((ListView)IndexTests.Field(form, "listviewLabels")).Refresh();
                    Application.DoEvents();
                }
                Application.ThreadException -= handler;
                Assert.Null(error);

                // a local list that failed to load: the chosen cloud template is not saved blindly
                db.Execute("alter table Print_Label rename to Print_Label_Away");
                using (var form = new WinModules.Common.OtherDialogs.FrmDownLoadAndSelectLabel(main))
                {
                    form.Show();
                    // The table is back before the confirm runs, so a save would succeed. No row
                    // afterwards therefore means the save was refused and did not simply fail.
                    db.Execute("alter table Print_Label_Away rename to Print_Label");
                    MethodInfo confirm = form.GetType().GetMethod("frmList_afterConfirm", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Exactly one modal window, the refusal message, is shown and closed.
                    Assert.Single(CloseModals(DialogResult.OK, () => confirm.Invoke(form, new object[] { null, new List<LabelData>() { NewLabel("云端价签") } })));
                    Assert.Equal(0L, db.Scalar("select count(*) from Print_Label where LabelName = '云端价签'"));
                }
            }
        }

        [Fact]
        public void SavedTemplates_ReachTheHostAndComeBackNewestFirst()
        {
            using (TestDb db = TestDb.Create())
            using (HostSandbox sandbox = new HostSandbox())
            {
                // Starts the sandboxed host on the test database's text path. Inserts and updates
                // through the proxy are then checked in the store file it writes.
                sandbox.StartHost(db.TxtPath);
                LabelProxy proxy = new LabelProxy();
                LabelData a = proxy.Insert(NewLabel("价签A")).Data;
                LabelData b = proxy.Insert(NewLabel("价签B")).Data;
                // Waits just over a second, because UpdateTime is kept to whole seconds. The
                // update of A then gets a later time than B's insert, which the newest-first order
                // below relies on.
                System.Threading.Thread.Sleep(1100);
                a.LabelName = "价签C";
                proxy.Update(a);

                JArray store = JArray.Parse(File.ReadAllText(sandbox.StoreFile));
                // The update replaced A's entry in the store, so it holds B and C, not B, A and C.
                Assert.Equal(new[] { "价签B", "价签C" }, store.Select(x => (string)x["LabelName"]).OrderBy(x => x));
                PaperData content = JsonTool.Deserialize<PaperData>((string)store.Single(x => (string)x["LabelName"] == "价签C")["Content"]);
                Assert.Equal("特价", content.ElementList[0].Text);

                List<LabelData> cloud = (List<LabelData>)proxy.GetLabelDataFromCloud();
                // The renamed A has the newest update time and comes back first, ahead of B.
                Assert.Equal(new[] { a.LabelId, b.LabelId }, cloud.Select(x => x.LabelId));
            }
        }

        [Fact]
        public void StartUpUpload_SendsTheStoredBuiltInTemplatesToTheHost()
        {
            using (TestDb db = TestDb.Create())
            using (HostSandbox sandbox = new HostSandbox())
            using (FrmDownLoadLabel form = new FrmDownLoadLabel(-1))
            using (Evmetor.MakeLabels.AppBuilder.FormBuilder builder = new Evmetor.MakeLabels.AppBuilder.FormBuilder())
            {
                sandbox.StartHost(db.TxtPath);
                foreach (LabelData label in Recommended(form).Take(2))
                {
                    // Stores the first two recommended templates with CloudLabelInsert, so there
                    // are built-in templates to send.
                    new LabelDao().CloudLabelInsert(label, true, false);
                }

                // UpdateLabelToCloud is private, so it is invoked by reflection. It is the upload
                // the builder runs at start-up.
                typeof(Evmetor.MakeLabels.AppBuilder.FormBuilder).GetMethod("UpdateLabelToCloud", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(builder, null);

                JArray store = JArray.Parse(File.ReadAllText(sandbox.StoreFile));
                Assert.Equal(new long[] { 99972290000001, 99972290000002 }, store.Select(x => (long)x["LabelId"]).OrderBy(x => x));
                // Both templates sent are LabelType 1, and their content reaches the store as
                // PaperData JSON.
                Assert.Equal(1, JsonTool.Deserialize<PaperData>((string)store[0]["Content"]).LabelType);
            }
        }

        #endregion
    }
}
