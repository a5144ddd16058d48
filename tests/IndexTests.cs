/*
 * Opens the real FrmIndex and works it through its private fields and handlers, found by name with
 * reflection. Field and Call perform those lookups. Open assigns the four proxies, shows the
 * window and waits for its status bar. CreateSet writes a goods set through PrintSetProxy and
 * PrintItemProxy before the window opens. Pick and AddBySearch do what the set picker and the
 * search popup would do. Tests read the grid by ItemCode, treat a red row as ticked and a black
 * row as unticked, and check rows in PrintSetDetails. Each window is closed in finally, so a
 * failed assertion does not leave it open while the TestDb is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeSet.AppProxy;
using Microsoft.Common;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.Index;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// The main window's own code (FrmIndex, ToolPanel, PrintList) around the goods sets and the goods list,
    /// shown without a modal loop on a database made from schema.sql and sample.sql.
    /// </summary>
    public class IndexTests
    {
        /// <summary>
        /// Looks up an instance field on the object's runtime type, public or not. Private fields
        /// declared on a base class are not found this way, and a missing field makes GetValue
        /// throw NullReferenceException.
        /// </summary>
        internal static object Field(object _obj, string _name)
        {
            return _obj.GetType().GetField(_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(_obj);
        }

        private static void Call(object _obj, string _name, params object[] _args)
        {
            // Same lookup for an instance method. _args must match its parameters, and an
            // exception thrown inside the method arrives wrapped in TargetInvocationException.
            _obj.GetType().GetMethod(_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(_obj, _args);
        }

        /// <summary>
        /// Pumps messages until the condition holds or 10 s pass; an error raised on the UI thread fails the test.
        /// </summary>
        private static void WaitFor(Func<bool> _condition)
        {
            Exception error = null;
            // Only the first UI-thread exception is kept; the ?? leaves any later one out.
            ThreadExceptionEventHandler handler = (s, e) => { error = error ?? e.Exception; };
            // Subscribing routes exceptions from event handlers, run while messages are pumped,
            // into the handler instead of the default error dialog.
            Application.ThreadException += handler;
            try
            {
                DateTime until = DateTime.Now.AddSeconds(10);
                // The loop stops at the first recorded error, when the condition holds, or at the
                // deadline, whichever comes first.
                while (error == null && !_condition() && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Application.DoEvents();
            }
            finally
            {
                // The handler is removed even when the wait throws, so a later test's errors are
                // not recorded into this closure.
                Application.ThreadException -= handler;
            }
            // The error is asserted first, so an exception on the UI thread is reported rather
            // than a timeout.
            Assert.Null(error);
            Assert.True(_condition(), "the window did not get there in time");
        }

        /// <summary>
        /// Shows the window as FormBuilder configures it and waits until its delayed InitData has filled the status bar.
        /// </summary>
        internal static FrmIndex Open(int _type, bool _electronic = false)
        {
            // The proxies are assigned after construction but before Show, since Show starts the
            // window's loading.
            FrmIndex index = new FrmIndex(_type, -1, _electronic);
            index.Config.ImportSourceProxy = new ImportProxy();
            index.Config.PrintSetProxy = new PrintSetProxy();
            index.Config.PrintItemProxy = new PrintItemProxy();
            index.Config.LabelProxy = new LabelProxy();
            index.Show();
            StatusStrip status = (StatusStrip)Field(index, "status");
            // The status bar gets its items only once the delayed InitData has run, so a non-empty
            // Items collection marks the load as finished.
            WaitFor(() => status.Items.Count > 0);
            return index;
        }

        private static DataGridView Grid(FrmIndex _index)
        {
            // The grid is the private field dg of the window's private list control.
            return (DataGridView)Field(Field(_index, "list"), "dg");
        }

        private static List<string> Codes(FrmIndex _index)
        {
            // Row order is left as the grid has it; callers sort before comparing.
            return Grid(_index).Rows.Cast<DataGridViewRow>().Select(r => ((PrintSetDetailData)r.DataBoundItem).ItemCode).ToList();
        }

        private static PrintSetData CreateSet(string _name, params string[] _codes)
        {
            PrintSetProxy sets = new PrintSetProxy();
            // Create reports failure in ErrMessage rather than throwing. Its result is not used
            // for the id, so the set is read back by name, and Single requires that name to be
            // unique.
            SQLResult<object> created = sets.Create(_name);
            Assert.True(string.IsNullOrEmpty(created.ErrMessage), created.ErrMessage);
            PrintSetData set = sets.Select().Data.Cast<PrintSetData>().Single(s => s.SetName == _name);
            PrintItemProxy items = new PrintItemProxy();
            PrintItemPresentData present = items.GetPresent().Data;
            foreach (string code in _codes)
            {
                // A search can return up to 20 hits. Only the hit whose code matches exactly is
                // kept below.
                List<object> hits = items.SelectBySearchText(new PrintItemQuery() { SearchText = code, SearchNum = 20 }).Data;
                // CreateList converts the hit into the list's row type through the search mapping.
                // rows[0] throws if no hit matched exactly, and setting its parent property to the
                // set id links the row to this set.
                List<object> rows = Entity.CreateList(hits.Where(h => ((PrintSetDetailData)h).ItemCode == code).ToList(), present.PrintListPresent.DataObjectType, present.SearchingMapping);
                Entity.SetProperty(rows[0], present.PrintListPresent.ParentName, set.SetId.ToString());
                // Each code is inserted on its own, so a failure names the first code that could
                // not be stored.
                Assert.True(string.IsNullOrEmpty(items.Insert(rows, null, null).ErrMessage));
            }
            return set;
        }

        /// <summary>
        /// Picks the set of that name from the main window's set picker (选择商品集).
        /// </summary>
        private static void Pick(FrmIndex _index, string _name)
        {
            // tbbSetSelect is a drop-down on the private toolPanel. Single throws when no entry,
            // or more than one, has that text.
            ToolStripDropDownItem picker = (ToolStripDropDownItem)Field(Field(_index, "toolPanel"), "tbbSetSelect");
            picker.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == _name).PerformClick();
            // Pumps messages once so work posted by the click runs before the caller checks the
            // grid.
            Application.DoEvents();
        }

        /// <summary>
        /// Picks the search hit with that code, as choosing a row in the search popup does.
        /// </summary>
        private static void AddBySearch(FrmIndex _index, string _code)
        {
            List<object> hits = new PrintItemProxy().SelectBySearchText(new PrintItemQuery() { SearchText = _code, SearchNum = 20 }).Data;
            // Calls the list's private selection handler with a null sender and the exact hit,
            // skipping the popup itself. Single throws unless exactly one hit has that code.
            Call(Field(_index, "list"), "wsSearch_afterSelect", null, hits.Single(h => ((PrintSetDetailData)h).ItemCode == _code));
            Application.DoEvents();
        }

        [Fact]
        public void PickingASetInTheMainWindowLoadsItsGoodsThoughTheTreeIsHidden()
        {
            using (TestDb db = TestDb.Create(true))
            {
                // The set is created before Open, so the picker lists it when the window builds
                // its menu.
                CreateSet("饮料", "10005", "10006");
                FrmIndex index = Open(0);
                try
                {
                    // Before any pick, the type 0 window lists three sample goods. Sorting makes
                    // the check independent of row order.
                    Assert.Equal(new[] { "10001", "10006", "10008" }, Codes(index).OrderBy(c => c));

                    Pick(index, "饮料");

                    Assert.Equal(new[] { "10005", "10006" }, Codes(index).OrderBy(c => c));
                    // After the pick, every row shown is red, which the other tests treat as
                    // ticked.
                    Assert.All(Grid(index).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Red, r.DefaultCellStyle.ForeColor));
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void SearchAddInAPickedSetStoresAndShowsItThere()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetData set = CreateSet("饮料", "10005");
                FrmIndex index = Open(0);
                try
                {
                    Pick(index, "饮料");

                    AddBySearch(index, "10007");

                    Assert.Equal(new[] { "10005", "10007" }, Codes(index).OrderBy(c => c));
                    // Scalar returns count(*) as a long, hence 1L. The row is stored under the
                    // picked set's id.
                    Assert.Equal(1L, db.Scalar("select count(*) from PrintSetDetails where SetId = @p0 and ItemCode = @p1", set.SetId, "10007"));
                    // only the added row is ticked
                    DataGridViewRow added = Grid(index).Rows.Cast<DataGridViewRow>().Single(r => ((PrintSetDetailData)r.DataBoundItem).ItemCode == "10007");
                    Assert.Equal(Color.Red, added.DefaultCellStyle.ForeColor);
                    // The row already in the set stays black, so of the two rows only the added
                    // one is ticked.
                    Assert.Equal(Color.Black, Grid(index).Rows.Cast<DataGridViewRow>().Single(r => r != added).DefaultCellStyle.ForeColor);
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void AnItemAlreadyListedGivesTheFlashMessageAndNoSecondRow()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetData set = CreateSet("饮料", "10005", "10006");
                // Opened as type 1, the window lists the set created just before, without any
                // pick.
                FrmIndex index = Open(1);
                try
                {
                    Assert.Equal(new[] { "10005", "10006" }, Codes(index).OrderBy(c => c));

                    AddBySearch(index, "10006");

                    Assert.Equal(new[] { "10005", "10006" }, Codes(index).OrderBy(c => c));
                    // A repeated code leaves the rows unchanged and sets the text held in the
                    // flash message control's private m_message.
                    Assert.Equal("数据已在列表中！", Field(Field(Field(index, "list"), "flashMessage"), "m_message"));

                    AddBySearch(index, "10001");

                    Assert.Equal(new[] { "10001", "10005", "10006" }, Codes(index).OrderBy(c => c));
                    // Three rows in PrintSetDetails show that 10001 was stored in the set and
                    // 10006 was not stored twice.
                    Assert.Equal(3L, db.Scalar("select count(*) from PrintSetDetails where SetId = @p0", set.SetId));
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void TheSetWindowOpensWithNoSetButTheLastUsedOne()
        {
            using (TestDb db = TestDb.Create(true))
            {
                FrmIndex index = Open(1);
                try
                {
                    // With no set in the database, the tree and grid are empty and the picker
                    // offers only its single add entry.
                    Assert.Empty(((TreeView)Field(Field(index, "navigator"), "tree")).Nodes);
                    Assert.Empty(Codes(index));
                    ToolStripDropDownItem picker = (ToolStripDropDownItem)Field(Field(index, "toolPanel"), "tbbSetSelect");
                    Assert.Equal(new[] { "新增商品集" }, picker.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void ClearTicksAndSelectAllRecolourTheRows()
        {
            using (TestDb db = TestDb.Create(true))
            {
                FrmIndex index = Open(0);
                try
                {
                    object list = Field(index, "list");
                    ((Button)Field(list, "btnClearChecked")).PerformClick();
                    // After clearing ticks every row is black, and GetData(true) returns no rows.
                    Assert.All(Grid(index).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Black, r.DefaultCellStyle.ForeColor));
                    Assert.Empty((List<object>)((PrintList)list).GetData(true));

                    ((Button)Field(list, "btnSelectAll")).PerformClick();
                    Assert.All(Grid(index).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Red, r.DefaultCellStyle.ForeColor));
                    // Select all ticks every row: the three goods of the sample data.
                    Assert.Equal(3, ((List<object>)((PrintList)list).GetData(true)).Count);

                    // a double-click on a row header ticks nothing
                    Call(list, "dg_cellDoubleClick", Grid(index), new DataGridViewCellEventArgs(-1, 0));
                    // Column -1 of row 0 is the first row's header; after the double-click the
                    // ticked count is still 3.
                    Assert.Equal(3, ((List<object>)((PrintList)list).GetData(true)).Count);
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void EditingACopyCountCellSavesIt()
        {
            using (TestDb db = TestDb.Create(true))
            {
                FrmIndex index = Open(0);
                try
                {
                    DataGridView grid = Grid(index);
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((PrintSetDetailData)r.DataBoundItem).ItemCode == "10001");

                    // Value is set directly on the cell, with no BeginEdit. The row is located by
                    // code, and one pump follows before the database is checked.
                    row.Cells["PrintCount"].Value = 7;
                    Application.DoEvents();

                    // The SetId is taken from the bound row, so exactly the edited row is queried;
                    // 7L because Scalar returns a long.
                    Assert.Equal(7L, db.Scalar("select PrintCount from PrintSetDetails where ItemCode = @p0 and SetId = @p1", "10001", ((PrintSetDetailData)row.DataBoundItem).SetId));
                }
                finally
                {
                    index.Close();
                }
            }
        }
    }
}
