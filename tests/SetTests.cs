/*
 * Exercises the goods-set proxy and the goods-list proxy against a fresh test database, driving
 * them as the UI does and then checking both the proxy results and the tables read back through
 * db.Query and db.Scalar. Each test opens a TestDb, builds PrintSetProxy and PrintItemProxy
 * instances, and uses the helpers SetNamed, Goods and AddBySearch to find a set by name, load its
 * goods and add search hits to it. A proxy call counts as successful when its ErrMessage is null
 * or empty, and failures come back through ErrKey and ErrMessage rather than as exceptions. Tests
 * that pass true to TestDb.Create find rows already present, such as the set 上次使用商品集 holding goods
 * 10001, 10006 and 10008.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeSet.AppProxy;
using Microsoft.Common;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// Goods sets and the goods list (issue 4) through the proxies, called the way the main window's
    /// ToolPanel and PrintList call them, on a database made from schema.sql.
    /// </summary>
    public class SetTests
    {
        private static PrintSetData SetNamed(PrintSetProxyBase _proxy, string _name)
        {
            // Loads every set and picks the one with this name; Single throws when none or more
            // than one matches, so a missing set or a duplicate name fails the test here.
            return _proxy.Select().Data.Cast<PrintSetData>().Single(s => s.SetName == _name);
        }

        private static List<PrintSetDetailData> Goods(PrintItemProxyBase _proxy, PrintSetData _set)
        {
            // The set to read is passed as OwnerData on the query, and the result is asserted
            // error-free before its rows are cast.
            SQLResult<List<object>> res = _proxy.Select(new PrintItemQuery() { OwnerData = _set });
            Assert.True(string.IsNullOrEmpty(res.ErrMessage), res.ErrMessage);
            return res.Data.Cast<PrintSetDetailData>().ToList();
        }

        /// <summary>
        /// PrintList.AddItems: search hits become rows of the list's data type, get the set id, and are inserted.
        /// </summary>
        private static void AddBySearch(PrintItemProxyBase _proxy, PrintSetData _set, string _text)
        {
            SQLResult<List<object>> hits = _proxy.SelectBySearchText(new PrintItemQuery() { SearchText = _text, SearchNum = 20 });
            PrintItemPresentData present = _proxy.GetPresent().Data;
            // Entity.CreateList maps each hit into a new object of the list's DataObjectType using
            // the present's SearchingMapping, so the inserted rows are not the search result
            // objects themselves.
            List<object> rows = Entity.CreateList(hits.Data, present.PrintListPresent.DataObjectType, present.SearchingMapping);
            foreach (object row in rows)
            {
                // The property named by ParentName receives the set id as a string, which ties
                // each row to _set before Insert.
                Entity.SetProperty(row, present.PrintListPresent.ParentName, _set.SetId.ToString());
            }
            // Insert gets the rows and two nulls, and only its error message is checked.
            SQLResult<object> res = _proxy.Insert(rows, null, null);
            Assert.True(string.IsNullOrEmpty(res.ErrMessage), res.ErrMessage);
        }

        [Fact]
        public void CreateRenameDeleteSet()
        {
            // Seeded database: besides the set created here it holds three detail rows, which must
            // survive deleting the new set.
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                PrintItemProxyBase items = new PrintItemProxy();
                SQLResult<object> created = proxy.Create("商品集1");
                Assert.True(string.IsNullOrEmpty(created.ErrMessage), created.ErrMessage);
                PrintSetData set = SetNamed(proxy, "商品集1");
                Assert.Equal(1L, set.TenantId);

                // ToolPanel.EditSet: the copy gets the new name and goes to Update with one argument.
                object copy = Serial.Copy(set);
                // The property to rename is taken from the present's SetDisplayName rather than
                // written out.
                Entity.SetProperty(copy, proxy.GetPresent().Data.SetDisplayName, "饮料");
                SQLResult<object> renamed = proxy.Update(copy);
                Assert.True(string.IsNullOrEmpty(renamed.ErrMessage), renamed.ErrMessage);
                // The original object keeps its old name, so the rename went only through the
                // serialized copy; the table read confirms the stored name changed.
                Assert.Equal("商品集1", set.SetName);
                Assert.Equal("饮料", (string)db.Query("select SetName from PrintSets where SetId = @p0", set.SetId).Rows[0][0]);

                // Each step re-reads the set by its new name so every call works on current data.
                AddBySearch(items, SetNamed(proxy, "饮料"), "10005");
                Assert.Equal(new[] { "10005" }, Goods(items, SetNamed(proxy, "饮料")).Select(g => g.ItemCode));
                // Deleting the set also removes its goods rows, while the three rows of the seeded
                // set stay.
                SQLResult<object> deleted = proxy.Delete(SetNamed(proxy, "饮料"));
                Assert.True(string.IsNullOrEmpty(deleted.ErrMessage), deleted.ErrMessage);
                Assert.Equal(0L, db.Scalar("select count(*) from PrintSets where SetId = @p0", set.SetId));
                Assert.Equal(0L, db.Scalar("select count(*) from PrintSetDetails where SetId = @p0", set.SetId));
                Assert.Equal(3L, db.Scalar("select count(*) from PrintSetDetails"));
            }
        }

        [Fact]
        public void DuplicateSetNameIsRefusedButKeepingTheOwnNameIsNot()
        {
            // Unseeded database: only the two sets created here exist, so the final count is 2.
            using (TestDb db = TestDb.Create())
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                proxy.Create("商品集1");
                proxy.Create("商品集2");

                // Creating a name that already exists fails with ErrKey validate and the message
                // shown, instead of adding a row.
                SQLResult<object> again = proxy.Create("商品集1");
                Assert.Equal("validate", again.ErrKey);
                Assert.Equal("【商品集1】已经存在！", again.ErrMessage);

                object copy = Serial.Copy(SetNamed(proxy, "商品集2"));
                // Renaming set 2 to set 1's name is refused the same way.
                Entity.SetProperty(copy, "SetName", "商品集1");
                Assert.Equal("validate", proxy.Update(copy).ErrKey);

                // Updating a set with its own unchanged name must not count as a duplicate of
                // itself.
                object same = Serial.Copy(SetNamed(proxy, "商品集2"));
                Assert.True(string.IsNullOrEmpty(proxy.Update(same).ErrMessage));
                Assert.Equal(2L, db.Scalar("select count(*) from PrintSets"));
            }
        }

        [Fact]
        public void ASetCreatedAfterADeleteGetsAnIdOfItsOwn()
        {
            using (TestDb db = TestDb.Create())
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                proxy.Create("商品集1");
                proxy.Create("商品集2");
                // After the first set is deleted, the third must not take an id already held by
                // the second.
                proxy.Delete(SetNamed(proxy, "商品集1"));
                proxy.Create("商品集3");
                Assert.NotEqual(SetNamed(proxy, "商品集2").SetId, SetNamed(proxy, "商品集3").SetId);
            }
        }

        [Fact]
        public void SearchFindsByCodeBarcodeAndNameUpToTwenty()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintItemProxyBase items = new PrintItemProxy();
                // A search by barcode returns only item 10003.
                List<PrintSetDetailData> byBarcode = items.SelectBySearchText(new PrintItemQuery() { SearchText = "6901234560039", SearchNum = 20 })
                    .Data.Cast<PrintSetDetailData>().ToList();
                Assert.Equal(new[] { "10003" }, byBarcode.Select(i => i.ItemCode));
                // The text 100 matches twelve seeded goods, fewer than the cap of 20.
                Assert.Equal(12, items.SelectBySearchText(new PrintItemQuery() { SearchText = "100", SearchNum = 20 }).Data.Count);
                // A search by part of a name is checked through its first hit.
                Assert.Equal("纯牛奶", ((PrintSetDetailData)items.SelectBySearchText(new PrintItemQuery() { SearchText = "牛奶" }).Data[0]).ItemName);
                Assert.Empty(items.SelectBySearchText(new PrintItemQuery() { SearchText = "不存在的商品" }).Data);
            }
        }

        [Fact]
        public void AnItemWithTwoBarcodesTakesOneOfTheTwentyPlaces()
        {
            using (TestDb db = TestDb.Create(true))
            {
                // Ten more items with codes 10013 to 10022 bring the matches for 100 to 22, above
                // the cap.
                for (int i = 13; i <= 22; i++) db.Execute("insert into Items (Id, TenantId, Name, Code) values (@p0, 1, @p1, @p2)", i, "商品" + i, "100" + i);
                // Item 1 gets a second barcode in ItemMultcodes.
                db.Execute("insert into ItemMultcodes (Id, ItemId, Code) values (13, 1, '6901234560999')");
                List<object> hits = new PrintItemProxy().SelectBySearchText(new PrintItemQuery() { SearchText = "100", SearchNum = 20 }).Data;
                // The expected hits are exactly 10001 to 10020 in order: item 1 appears once
                // despite its two barcodes, and the cap of 20 cuts off 10021 and 10022.
                Assert.Equal(Enumerable.Range(10001, 20).Select(c => c.ToString()), hits.Cast<PrintSetDetailData>().Select(h => h.ItemCode));
            }
        }

        [Fact]
        public void SpecialPricesFollowTheClockNotTheStartOfTheProgram()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintItemProxyBase items = new PrintItemProxy();
                // The loop waits until the clock moves into the next minute, so the minute of
                // start is already over when the queries run.
                DateTime start = DateTime.Now;
                while (DateTime.Now.ToString("HHmm") == start.ToString("HHmm")) Thread.Sleep(200);
                // a special price of 10001 that ended in the minute the proxy was made
                db.Execute("insert into PromotionWorkings (Id, ItemId, SpecialPrice, BeginDate, EndDate, BeginTime, EndTime) values (9, 1, 5.5, @p0, @p0, 0, @p1)",
                    start.ToString("yyyy-MM-dd"), int.Parse(start.ToString("HHmm")));
                // EndTime is stored as HHmm, for example 14:37 as 1437, on today's date. The proxy
                // was made before start, so SpecialPrice 0 shows the promotion is judged against
                // the current time, not the time the proxy was made.
                Assert.Equal(0m, ((PrintSetDetailData)items.SelectBySearchText(new PrintItemQuery() { SearchText = "10001" }).Data[0]).SpecialPrice);
                // The same holds when goods are loaded for a set rather than found by search.
                Assert.Equal(0m, Goods(items, SetNamed(new PrintSetProxy(), "上次使用商品集")).Single(g => g.ItemCode == "10001").SpecialPrice);
            }
        }

        [Fact]
        public void AddedItemsAreStoredOncePerCodeAndLoadWithTheirPrices()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                PrintItemProxyBase items = new PrintItemProxy();
                proxy.Create("商品集1");
                PrintSetData set = SetNamed(proxy, "商品集1");

                // Adding 10002 twice stores it once, as the count of 2 rows at the end shows.
                AddBySearch(items, set, "10002");
                AddBySearch(items, set, "10002");
                AddBySearch(items, set, "10012");

                List<PrintSetDetailData> goods = Goods(items, set);
                Assert.Equal(new[] { "10002", "10012" }, goods.Select(g => g.ItemCode).OrderBy(c => c));
                PrintSetDetailData peanuts = goods.Single(g => g.ItemCode == "10002");
                // Loaded goods come back with their sale and special prices and a print count of
                // 1.
                Assert.Equal(9.9m, peanuts.SalePrice);
                Assert.Equal(7.9m, peanuts.SpecialPrice);
                Assert.Equal(1, peanuts.PrintCount);
                Assert.Equal(2L, db.Scalar("select count(*) from PrintSetDetails where SetId = @p0", set.SetId));
            }
        }

        [Fact]
        public void CopyCountsOfTickedRowsAndCellEditsAreWritten()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                PrintItemProxyBase items = new PrintItemProxy();
                // Loads the three goods of the seeded set.
                List<PrintSetDetailData> goods = Goods(items, SetNamed(proxy, "上次使用商品集"));

                // PrintList.SetPrintCount: the ticked rows get the count, the whole list goes to Update(null, rows).
                foreach (PrintSetDetailData row in goods.Where(g => g.ItemCode != "10006"))
                {
                    row.PrintCount = 5;
                }
                // The set proxy's Update gets null for the set and the whole list: 10001 ends up
                // with 5, while the unticked 10006 keeps its stored 2.
                Assert.True(string.IsNullOrEmpty(proxy.Update(null, goods.Cast<object>().ToList()).ErrMessage));
                Assert.Equal(5L, db.Scalar("select PrintCount from PrintSetDetails where ItemCode = '10001'"));
                Assert.Equal(2L, db.Scalar("select PrintCount from PrintSetDetails where ItemCode = '10006'"));

                // PrintList.dg_cellValueChanged: one edited row goes to the item proxy's Update.
                PrintSetDetailData milk = goods.Single(g => g.ItemCode == "10006");
                milk.PrintCount = 9;
                items.Update(new List<object>() { milk });
                Assert.Equal(9L, db.Scalar("select PrintCount from PrintSetDetails where ItemCode = '10006'"));
                // The stored item name of 10001 is left as it was by these updates.
                Assert.Equal("原味薯片", (string)db.Query("select ItemName from PrintSetDetails where ItemCode = '10001'").Rows[0][0]);
            }
        }

        [Fact]
        public void ACellEditThatCannotBeSavedReportsTheError()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintItemProxyBase items = new PrintItemProxy();
                PrintSetDetailData milk = Goods(items, SetNamed(new PrintSetProxy(), "上次使用商品集")).Single(g => g.ItemCode == "10006");
                // Dropping the table makes the save fail, and the failure comes back as an
                // ErrMessage starting with update PrintDetail error rather than as an exception.
                db.Execute("drop table PrintSetDetails");
                Assert.StartsWith("update PrintDetail error", items.Update(new List<object>() { milk }).ErrMessage);
            }
        }

        [Fact]
        public void UpdatesWithNoRowsLeaveTheDatabaseWritable()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintItemProxyBase items = new PrintItemProxy();
                // A null list and an empty list are refused with different messages, #1 and #2.
                Assert.Equal("#1没有对应的明细数据", items.Update(null).ErrMessage);
                Assert.Equal("#2没有对应的明细数据", items.Update(new List<object>()).ErrMessage);
                // An empty list sent to the set proxy's Update; its result is not checked.
                new PrintSetProxy().Update(null, new List<object>());
                // The database must still accept writes afterwards: Execute reports the three
                // seeded rows as changed.
                Assert.Equal(3, db.Execute("update PrintSetDetails set PrintCount = 4"));
            }
        }

        [Fact]
        public void RemoveDeletesTheTickedCodesOnlyAndNeedsATick()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetProxyBase proxy = new PrintSetProxy();
                PrintItemProxyBase items = new PrintItemProxy();
                PrintItemQuery query = new PrintItemQuery() { OwnerData = SetNamed(proxy, "上次使用商品集") };

                // An empty code string means nothing is ticked, and it is refused with a message.
                Assert.Equal("请先勾选数据！", items.Delete(query, "").ErrMessage);
                // Codes go as one comma-separated string; only 10001 and 10008 are removed,
                // leaving 10006.
                Assert.True(string.IsNullOrEmpty(items.Delete(query, "10001,10008").ErrMessage));
                Assert.Equal(new[] { "10006" }, Goods(items, (PrintSetData)query.OwnerData).Select(g => g.ItemCode));
            }
        }

        [Fact]
        public void WeighingUnitSetsTheWeighedGoodsPrices()
        {
            using (TestDb db = TestDb.Create(true))
            {
                PrintSetData set = SetNamed(new PrintSetProxy(), "上次使用商品集");
                PrintItemProxyBase items = new PrintItemProxy();
                PrintSetDetailData apples = Goods(items, set).Single(g => g.ItemCode == "10008");
                // With the default unit, 10008 shows weighed prices 6 and 4.9.
                Assert.Equal(6m, apples.WeighSalePrice);
                Assert.Equal(4.9m, apples.WeighSpecialPrice);

                // Setting WeighingUnit changes the weighed prices of goods loaded after it: 10008
                // goes to 3 and 2.45 while SalePrice stays 12.
                items.WeighingUnit = 2;
                apples = Goods(items, set).Single(g => g.ItemCode == "10008");
                Assert.Equal(3m, apples.WeighSalePrice);
                Assert.Equal(2.45m, apples.WeighSpecialPrice);
                Assert.Equal(12m, apples.SalePrice);

                // With unit 3, 10008 shows 0.6 and 10006 shows 3.5.
                items.WeighingUnit = 3;
                List<PrintSetDetailData> goods = Goods(items, set);
                Assert.Equal(0.6m, goods.Single(g => g.ItemCode == "10008").WeighSalePrice);
                Assert.Equal(3.5m, goods.Single(g => g.ItemCode == "10006").WeighSalePrice);
            }
        }
    }
}
