/*
 * Tests that double-clicking candidate rows in the navigator dialog adds each bound item to the
 * result only once. DoubleClick calls the grid's protected OnCellDoubleClick through reflection,
 * so the handler runs without a real mouse.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// The pick grids of 商品选择 (FrmSelectNavigator's candidate and checked lists).
    /// </summary>
    public class GridTests
    {
        [Fact]
        public void DoubleClickOnACandidate_PutsItInTheResultOnce()
        {
            using (TestDb db = TestDb.Create())
            using (ImportTests.NavigatorDialog dlg = new ImportTests.NavigatorDialog())
            {
                ImportTests.FillArchive(db);
                dlg.Open();

                DoubleClick(dlg.Rich.List.Grid, 2);
                // Clicking row 2 a second time must not add a duplicate. With row 4, the result
                // holds two items in first-click order.
                DoubleClick(dlg.Rich.List.Grid, 2);
                DoubleClick(dlg.Rich.List.Grid, 4);

                List<object> result = (List<object>)dlg.Form.Result;
                Assert.Equal(new[] { "6900003", "6900005" }, result.Cast<PrintSetDetailData>().Select(i => i.ItemCode));
                // Same shows that the result holds the grid's bound object itself.
                Assert.Same(dlg.Rich.List.Grid.Rows[2].DataBoundItem, result[0]);
            }
        }

        static void DoubleClick(DataGridView _grid, int _row)
        {
            // Column 0 of the given row is used. Only the row index matters to this test.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_grid, new object[] { new DataGridViewCellEventArgs(0, _row) });
        }
    }
}
