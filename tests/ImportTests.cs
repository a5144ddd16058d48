/*
 * Tests paging of the item archive as an import source, first directly through
 * ImportProxy.SelectPage and then through FrmSelectNavigator, whose private RichSelect is reached
 * by reflection. FillArchive seeds brands, categories and 120 items into a TestDb. ArchiveSource
 * picks the source whose Group is "item" from the proxy's list. NavigatorDialog shows the form
 * without a modal loop and offers the steps a user would take: choose a brand or category, read
 * the bound grid rows and move to the next page. Find walks nested controls, and Pump runs the
 * message loop until the form has loaded its first page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Microsoft.Common;
using Microsoft.WinControls;
using Microsoft.WinControls.Composite.RichSelect;
using WinModules.Common.SelectDialogs.Default;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// 商品选择: the item archive through ImportProxy and FrmSelectNavigator.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Brands 甲牌 (1) and 乙牌 (2); categories 食品 (01) with child 饮料 (0101), and 日用 (02).
        /// Items 6900001…6900120: 1–60 甲牌/饮料, 61–70 甲牌/日用, 71–120 乙牌/日用.
        /// </summary>
        internal static void FillArchive(TestDb _db)
        {
            // Category 2 has ParentId 1, so 0101 nests under 01. The ids here are the BrandId and
            // CategoryId values the item rows below point to.
            _db.Execute("insert into Brands (Id, TenantId, Code, Name) values (1, 1, 'B1', '甲牌'), (2, 1, 'B2', '乙牌')");
            _db.Execute("insert into Categories (Id, TenantId, Code, Name, ParentId) values (1, 1, '01', '食品', 0), (2, 1, '0101', '饮料', 1), (3, 1, '02', '日用', 0)");
            for (int i = 1; i <= 120; i++)
            {
                // Worked case: i = 70 gives brand 1 and i = 71 gives brand 2; i = 60 gives
                // category 2 and i = 61 gives category 3.
                long brand = i <= 70 ? 1 : 2;
                long category = i <= 60 ? 2 : 3;
                // The item code is 6900000 + i, so i = 1 gives "6900001" and i = 120 gives
                // "6900120". Every item has tenant 1, price 2.5 and the same unit.
                _db.Execute("insert into Items (Id, TenantId, BrandId, CategoryId, Name, Code, SalePrice, UnitName) values (@p0, 1, @p1, @p2, @p3, @p4, 2.5, '个')",
                    i, brand, category, "商品" + i, (6900000 + i).ToString());
            }
        }

        internal static ImportSourceData ArchiveSource()
        {
            // First throws InvalidOperationException if no source has Group "item". The result
            // carries the data as objects, so it is cast before filtering.
            return new ImportProxy().SelectImportSources().Data.Cast<ImportSourceData>().First(s => s.Group == "item");
        }

        [Fact]
        public void SelectPage_PageOneStartsAtTheFirstItemAndCountsAll()
        {
            using (TestDb db = TestDb.Create())
            {
                FillArchive(db);
                ImportSourceQuery query = new ImportSourceQuery() { SourceData = ArchiveSource() };

                // Pages are numbered from 1. With 50 per page, page 1 covers items 1–50 and page 3
                // covers items 101–120.
                PaginationResult<List<object>> first = new ImportProxy().SelectPage(query, 1, 50, true);
                PaginationResult<List<object>> last = new ImportProxy().SelectPage(query, 3, 50, true);

                Assert.True(string.IsNullOrEmpty(first.ErrMessage), first.ErrMessage);
                // RecNum is the count of all 120 matching items, not the 50 rows returned for page
                // 1.
                Assert.Equal(120, first.RecNum);
                Assert.Equal(50, first.Data.Count);
                Assert.Equal("6900001", ((PrintSetDetailData)first.Data[0]).ItemCode);
                // Page 3 holds the last 20 items. Checking its first and last code shows that rows
                // keep code order across pages.
                Assert.Equal(new[] { "6900101", "6900120" },
                    new[] { ((PrintSetDetailData)last.Data[0]).ItemCode, ((PrintSetDetailData)last.Data[last.Data.Count - 1]).ItemCode });
            }
        }

        [Fact]
        public void Navigator_BrandAndCategoryNarrowThePage_AndThePagerCountsPages()
        {
            using (TestDb db = TestDb.Create())
            using (NavigatorDialog dlg = new NavigatorDialog())
            {
                FillArchive(db);
                // Open returns only once rows are bound. With 120 items at 50 per page, the pager
                // shows ceil(120 / 50) = 3 pages.
                dlg.Open();
                Assert.Equal(50, dlg.Rich.List.Grid.Rows.Count);
                Assert.Equal(3, dlg.Rich.List.PageBar.PageCount);

                // 乙牌 alone: 50 items, one page.
                dlg.ChooseBrand("乙牌");
                // 乙牌 owns items 71–120, exactly 50, so they fill one page with nothing left over.
                Assert.Equal(50, dlg.Rich.List.Grid.Rows.Count);
                Assert.Equal(1, dlg.Rich.List.PageBar.PageCount);
                Assert.All(dlg.Items(), item => Assert.Equal("乙牌", item.BrandName));

                // 甲牌 and 饮料: 60 items, two pages, the second holds the last 10.
                dlg.Rich.ClearFilter();
                // After ClearFilter, brand 甲牌 (items 1–70) together with category 饮料 (items 1–60)
                // leaves items 1–60.
                dlg.ChooseBrand("甲牌");
                dlg.ChooseCategory("饮料");
                // 60 items at 50 per page give 2 pages.
                Assert.Equal(2, dlg.Rich.List.PageBar.PageCount);
                Assert.Equal("6900001", dlg.Items().First().ItemCode);
                // PageIndex counts from 1, so after one NextPage it reads 2, and that page holds
                // items 51–60.
                dlg.NextPage();
                Assert.Equal(2, dlg.Rich.List.PageBar.PageIndex);
                Assert.Equal(new[] { "6900051", "6900060" }, new[] { dlg.Items().First().ItemCode, dlg.Items().Last().ItemCode });
            }
        }

        /// <summary>
        /// FrmSelectNavigator shown (not modally) on the archive source, with its RichSelect at hand.
        /// </summary>
        internal sealed class NavigatorDialog : IDisposable
        {
            /// <summary>
            /// The navigator form under test; its RequestData, OptionData and Proxy are assigned by
            /// the constructor.
            /// </summary>
            public FrmSelectNavigator Form { get; private set; }

            /// <summary>
            /// The form's private "rich" field, read once in the constructor.
            /// </summary>
            public RichSelect Rich { get; private set; }

            public NavigatorDialog()
            {
                Form = new FrmSelectNavigator();
                // The source, options and proxy are all in place before Open shows the form.
                Form.RequestData = ArchiveSource();
                Form.OptionData = new ImportOptionsData();
                Form.Proxy = new ImportProxy();
                // Reads the private instance field "rich". If the field is not found, GetField
                // returns null and the GetValue call throws NullReferenceException.
                Rich = (RichSelect)typeof(FrmSelectNavigator).GetField("rich", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            }

            /// <summary>
            /// Shows the dialog and waits for its delayed first load.
            /// </summary>
            public void Open()
            {
                Form.Show();
                // Waits until the RichSelect is visible and its grid has at least one row; Pump
                // fails the test after 10 s.
                Pump(() => Rich.Visible && Rich.List.Grid.Rows.Count > 0);
            }

            public List<PrintSetDetailData> Items()
            {
                // Each row's DataBoundItem is cast to PrintSetDetailData; a row bound to any other
                // type would throw InvalidCastException.
                return Rich.List.Grid.Rows.Cast<DataGridViewRow>().Select(r => (PrintSetDetailData)r.DataBoundItem).ToList();
            }

            public void ChooseBrand(string _name)
            {
                // Single requires exactly one ListBox anywhere under the navigator. SetSelected is
                // called for every entry whose display text matches the name.
                ListBox list = Find<ListBox>(Rich.Navigator).Single();
                for (int i = 0; i < list.Items.Count; i++)
                {
                    if (list.GetItemText(list.Items[i]) == _name)
                    {
                        list.SetSelected(i, true);
                    }
                }
            }

            public void ChooseCategory(string _name)
            {
                TreeView tree = Find<TreeView>(Rich.Navigator).Single();
                // All flattens the whole tree, so a child category such as 饮料 under 食品 is found.
                // Single throws if the name is missing or appears twice.
                tree.SelectedNode = All(tree.Nodes).Single(n => n.Text == _name);
            }

            public void NextPage()
            {
                // Among all buttons nested in the page bar, exactly one must be named btnNext.
                // PerformClick raises its Click as a user click would.
                Find<Button>(Rich.List.PageBar).Single(b => b.Name == "btnNext").PerformClick();
            }

            public void Dispose()
            {
                // Disposing the form also disposes its child controls, which include Rich.
                Form.Dispose();
            }

            /// <summary>
            /// Pre-order depth-first walk: each node comes before its children, at every depth.
            /// </summary>
            static IEnumerable<TreeNode> All(TreeNodeCollection _nodes)
            {
                foreach (TreeNode node in _nodes)
                {
                    yield return node;
                    foreach (TreeNode child in All(node.Nodes))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search of the whole control tree below _parent. The children of a matching
        /// control are searched too, so nested matches are also returned; _parent itself is never
        /// returned.
        /// </summary>
        internal static IEnumerable<T> Find<T>(Control _parent) where T : Control
        {
            foreach (Control c in _parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T child in Find<T>(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Runs the message loop until the condition holds (at most 10 s).
        /// </summary>
        internal static void Pump(Func<bool> _done)
        {
            // The deadline uses wall-clock time. The condition is checked before each pump, so a
            // condition that already holds costs no wait.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!_done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One last pump and re-check, so a condition met during the final pass still passes;
            // otherwise the assertion fails with the message.
            Application.DoEvents();
            Assert.True(_done(), "the dialog did not load in time");
        }
    }
}
