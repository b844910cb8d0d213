// Jobs of the item screens (items data, item card, quick item / unit prices dialog,
// items list with stock, car search, item availability, opening stock, barcode labels, expiry
// batch choice, components consumed by sales), each opened as its caller opens it and driven
// through its own controls and handlers against the SQL Server stand-in with the database of
// database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    public class ItemScreensTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Shared fixture, used here for direct SQL reads and inserts that sit beside the program's
        /// own save calls.
        /// </summary>
        readonly StandIn db;

        /// <summary>
        /// xUnit builds a new instance for each fact, so the sign-in and the two lookups run before
        /// every test, while the StandIn database is shared by all of them.
        /// </summary>
        public ItemScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // made before any screen fills its lists
            Piece();
            Group();
        }

        // a piece unit of the "no units" class (0) and a group, once per database
        int Piece()
        {
            // A result of 0 is taken as "no such unit". The insert then runs only on the first
            // call against a fresh database, and later calls get back the same unitid.
            int u = db.Int("select unitid from units where unitname=@p0", "قطعة د3");
            if (u == 0)
            {
                // The id is not taken from the insert but read back by name on the next line, so
                // the lookup is exact only while this unit name is unique in units.
                db.Scalar("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0)", "قطعة د3");
                u = db.Int("select unitid from units where unitname=@p0", "قطعة د3");
            }
            return u;
        }

        int Group()
        {
            // Works the same way as Piece: a group code of 0 means the group is missing. The group
            // is then made through the program's groups.SendGroup rather than a raw insert, and
            // re-read by name.
            int g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د3");
            if (g == 0)
            {
                new groups().SendGroup(new group { groupname = "اصناف د3" });
                g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د3");
            }
            return g;
        }

        // a single-unit sale item made as the program makes it (items.SendItem)
        int NewItem(string name, double price, bool expiring = false)
        {
            // One unit only, with unitstype 0. The barcode text is passed as given, and tests that
            // need the stored barcode read it back from GetItem instead of assuming this value.
            item x = new item { itemname = name, item_note = "", groupcode = Group(), sales = true, expiring = expiring, unitstype = 0 };
            x.units = new[] { new itemunit { unitid = Piece(), price = price, barcode = "Auto..." } };
            // SendItem's return value is used as the item code in every test that calls NewItem.
            return new items().SendItem(x);
        }

        void StartValue(int itemcode, params BillItem[] rows)
        {
            // Each row is filled in place before saving. A row with expiredate "2025/01" gets
            // expiring = true, and a row with no expiredate gets false. All rows go to stock 1 in
            // the piece unit.
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].itemcode = itemcode;
                rows[i].stockid = 1;
                rows[i].unitid = Piece();
                rows[i].expiring = rows[i].expiredate != null;
            }
            new items().SetItemStartValue(itemcode, rows);
        }

        [Fact]
        public void ExpiryChoiceListsTheBatchesInStockAndReturnsTheChosenOneOrMinusOne()
        {
            int code = NewItem("لبن د3", 12, true);
            // Two batches are saved out of date order: 3 for "2026/03", then 5 for "2025/01".
            StartValue(code, new BillItem { quantity = 3, price = 8, expiredate = "2026/03" },
                             new BillItem { quantity = 5, price = 8, expiredate = "2025/01" });

            using (Expiredate_Select f = Show(new Expiredate_Select(code)))
            {
                DataGridView g = Get<DataGridView>(f, "expiresGV");
                // The grid lists the earlier date first, even though it was entered second. Its
                // quantity is 5, from the second row.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("2025/01", g.Rows[0].Cells["expiredate_col"].Value);
                Assert.Equal(5.0, g.Rows[0].Cells["quantity_col"].Value);
                // Moving the current cell to row 1 selects the "2026/03" batch before select_Click
                // reads it.
                g.CurrentCell = g.Rows[1].Cells["expiredate_col"];
                Press(f, "select_Click");
            }
            // expirecode and expiredate are static, so they can be checked after the form is
            // disposed. The expected code comes from the program's own GetExpireCode lookup.
            Assert.Equal(new items().GetExpireCode(code, "2026/03"), Expiredate_Select.expirecode);
            Assert.Equal("2026/03", Expiredate_Select.expiredate);

            using (Expiredate_Select f = Show(new Expiredate_Select(code)))
                Press(f, "cancel_Click");
            // Cancelling replaces the code of the earlier choice with -1, which shows the static
            // is overwritten on every close.
            Assert.Equal(-1, Expiredate_Select.expirecode);
        }

        [Fact]
        public void ItemCardShowsUnitPricesAndTheStoreBalance()
        {
            int code = NewItem("سكر د3", 25);
            // Opening stock of 7 at a price of 20. The card shows 7 as the balance and 20 as the
            // cost, while the unit grid shows the sale price of 25.
            StartValue(code, new BillItem { quantity = 7, price = 20 });

            using (itemdata f = Show(new itemdata(code)))
            {
                Assert.Equal("سكر د3", Get<TextBox>(f, "name").Text);
                Assert.Equal("اصناف د3", Get<TextBox>(f, "groupname").Text);
                DataGridView u = Get<DataGridView>(f, "unitsGV");
                Assert.Equal("قطعة د3", u.Rows[0].Cells["unit_col"].Value);
                Assert.Equal(25.0, u.Rows[0].Cells["price_col"].Value);
                Assert.Equal("7", Get<TextBox>(f, "stocktot").Text);
                Assert.Equal("20", Get<TextBox>(f, "cost").Text);
            }
        }

        [Fact]
        public void QuickItemDialogAddsANewItemFromThePurchaseBill()
        {
            // The purchase bill opens the dialog this way for an item that does not exist yet:
            // true, with a zero code and unit pair.
            using (item_data f = Show(new item_data(true, new int[] { 0, 0 })))
            {
                Set(f, "name", "زيت د3");
                Pick(f, "groupid", Group());
                // unit_name and unit_id are parallel lists. The index of the piece id in unit_id
                // selects the matching name.
                Get<ComboBox>(f, "unit_name").SelectedIndex = Get<ComboBox>(f, "unit_id").Items.IndexOf(Piece());
                Set(f, "price", "40");
                Set(f, "tprice", "35");
                Press(f, "save_Click");
            }
            int code = db.Int("select itemcode from items where itemname=@p0", "زيت د3");
            // ItemCode is a static that the dialog sets to the saved item's code.
            Assert.Equal(code, item_data.ItemCode);
            item i = new items().GetItem(code);
            Assert.Equal(Piece(), i.dunitid);
            Assert.Single(i.units);
            Assert.Equal(40, i.units[0].price);
            Assert.Equal(35, i.units[0].tprice);
            // No barcode was typed, yet the saved unit has one.
            Assert.False(string.IsNullOrEmpty(i.units[0].barcode));
        }

        [Fact]
        public void UnitPriceDialogSavesTheNewPricesOfThePricedUnit()
        {
            int code = NewItem("ارز د3", 30);
            // Opened with false and a code and unit pair, the dialog edits that unit's prices. The
            // price box starts at the saved 30.
            using (item_data f = Show(new item_data(false, new int[] { code, Piece() })))
            {
                Assert.Equal("30", Get<TextBox>(f, "price").Text);
                Set(f, "price", "33");
                Set(f, "minprice", "29");
                Press(f, "save_Click");
            }
            Assert.Equal(code, item_data.ItemCode);
            itemunit u = new items().GetItem(code).units[0];
            Assert.Equal(33, u.price);
            Assert.Equal(29, u.Minprice);

            using (item_data f = Show(new item_data(false, new int[] { code, Piece() })))
                Press(f, "cancel_Click");
            // A cancel sets ItemCode back to 0, clearing the code left by the save above.
            Assert.Equal(0, item_data.ItemCode);
        }

        [Fact]
        public void ItemsScreenAddsAnItemWithItsUnitAndDeletesAnUnusedOneButHidesOneWithMoves()
        {
            using (itemsdata f = Show(new itemsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "شاى د3");
                Pick(f, "groupid", Group());
                Pick(f, "unitid", Piece());
                Set(f, "price", "15");
                Set(f, "barcode", "D3-555");
                Press(f, "addunit_Click");
                Answering(() => Press(f, "save_Click"));

                // The item is found by its unique name, because the screen's save gives the test
                // no code.
                int code = db.Int("select itemcode from items where itemname=@p0", "شاى د3");
                item i = new items().GetItem(code);
                Assert.Equal(Group(), i.groupcode);
                Assert.True(i.sales);
                Assert.Equal(15, i.units[0].price);
                Assert.Equal("D3-555", i.units[0].barcode);
                DataGridView g = Get<DataGridView>(f, "itemsGV");
                // Row maps an item code to its grid row index. The group column shows the group's
                // name, not its code.
                Assert.Equal("اصناف د3", g.Rows[Row(g, "code_col", code)].Cells["group_col"].Value);

                // no moves: deleted for good
                Answering(() => Cell(f, "itemsGV", "del_col", Row(g, "code_col", code)));
                // Deleting the new item removes its row, because it has no stock moves.
                Assert.Equal(0, db.Int("select count(*) from items where itemcode=@p0", code));

                // opening stock is a move: only hidden
                int used = NewItem("قهوة د3", 50);
                // One unit of opening stock counts as a move for this item.
                StartValue(used, new BillItem { quantity = 1, price = 40 });
                // The grid is refilled so the item made outside the screen gets a row before Row
                // looks it up.
                Press(f, "searchtext_TextChanged");
                Answering(() => Cell(f, "itemsGV", "del_col", Row(g, "code_col", used)));
                // The item still exists, but its i flag is set. The del_col caption then changes
                // to the restore text asserted below.
                Assert.True(new items().GetItem(used).i);
                Assert.Equal("استعادة", g.Rows[Row(g, "code_col", used)].Cells["del_col"].Value);
            }
        }

        [Fact]
        public void ItemsListShowsBalanceAndPricesOfTheChosenStore()
        {
            int code = NewItem("عدس د3", 18);
            // Two opening rows in stock 1: 4 + 6 = 10.
            StartValue(code, new BillItem { quantity = 4, price = 10 }, new BillItem { quantity = 6, price = 10 });

            using (Items_Data f = Show(new Items_Data()))
            {
                // Clearing allStocks limits the list to the store picked in the stock combo.
                Get<CheckBox>(f, "allStocks").Checked = false;
                Get<ComboBox>(f, "stock").SelectedIndex = 0;
                Set(f, "searchitems", "عدس د3");
                Press(f, "show_Click");
                DataGridView g = Get<DataGridView>(f, "itemsGV");
                Assert.Equal(1, g.Rows.Count);
                // pq is the summed balance of the two rows, 10. price is the unit's sale price of
                // 18, not the opening price of 10.
                Assert.Equal(10.0, Convert.ToDouble(g.Rows[0].Cells["pq"].Value));
                Assert.Equal(18.0, Convert.ToDouble(g.Rows[0].Cells["price"].Value));
                Assert.Equal("1", Get<TextBox>(f, "items_count").Text);
            }
        }

        [Fact]
        public void CarSearchFindsACarByPartOfItsChassisNumber()
        {
            int code = NewItem("سيارة د3", 250000, true);
            // The chassis number is stored in the expiredate field of an expiring item.
            StartValue(code, new BillItem { quantity = 1, price = 200000, expiredate = "CH-77123" });

            using (Item_Search f = Show(new Item_Search()))
            {
                // "7712" lies inside "CH-77123", so a part-match search finds the car.
                Set(f, "searchtxt", "7712");
                Press(f, "find_Click");
                DataGridView g = Get<DataGridView>(f, "carsGV");
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("سيارة د3", g.Rows[0].Cells["itemname"].Value);
                Assert.Equal("CH-77123", g.Rows[0].Cells["expiredate"].Value);
                Assert.Equal("1", Get<TextBox>(f, "Cars_count").Text);
            }
        }

        [Fact]
        public void AvailabilityScreenMarksAnItemUnavailableInTheBranchAndBackAgain()
        {
            int code = NewItem("كنافة د3", 60);
            var av = new unavaliableitems();
            using (ItemsAvliablity f = Show(new ItemsAvliablity()))
            {
                Set(f, "searchitems", "كنافة د3");
                DataGridView g = Get<DataGridView>(f, "itemsGV");
                // A new item starts out available in the list.
                Assert.Equal(true, g.Rows[0].Cells["avl_col"].Value);
                g.Rows[0].Cells["avl_col"].Value = false;
                Answering(() => Press(f, "save_Click"));
                // Availability is checked for branch 1. After the save the grid keeps the unticked
                // value.
                Assert.False(av.IsAvaliable(code, 1));
                Assert.Equal(false, g.Rows[0].Cells["avl_col"].Value);

                g.Rows[0].Cells["avl_col"].Value = true;
                Answering(() => Press(f, "save_Click"));
                // Ticking the box again and saving makes the item available once more.
                Assert.True(av.IsAvaliable(code, 1));
            }
        }

        [Fact]
        public void OpeningStockScreenSavesTheEnteredQuantitiesOfAnItem()
        {
            int code = NewItem("فول د3", 9);
            using (ItemsStartValue f = Show(new ItemsStartValue()))
            {
                Set(f, "search_items", "فول د3");
                // Clicking the item's icode cell in row 0 makes it the item the quantity and price
                // are entered for.
                Cell(f, "itemsGV", "icode_col", 0);
                Set(f, "quantity", "12");
                Set(f, "price", "6.5");
                // AddToStock only stages the row; save_Click writes it.
                Press(f, "AddToStock_Click");
                Answering(() => Press(f, "save_Click"));
            }
            BillItem[] rows = new items().GetItemStartValue(code);
            Assert.Single(rows);
            Assert.Equal(12, rows[0].quantity);
            Assert.Equal(6.5, rows[0].price);
            // stock holds the store's name, not its id.
            Assert.Equal("المخزن الرئيسى", rows[0].stock);
        }

        [Fact]
        public void BarcodeScreenFillsTheLabelRowsOfThePaper()
        {
            int code = NewItem("مكرونة د3", 7);
            string bc = new items().GetItem(code).units[0].barcode;
            using (print_barcode f = Show(new print_barcode()))
            {
                Set(f, "search_items", "مكرونة د3");
                Cell(f, "itemsGV", "icode_col", 0);
                // Eight labels of the one item.
                Set(f, "count", "8");
                Press(f, "add_Click");
                Get<ComboBox>(f, "paper").SelectedIndex = 4;   // 6 × 12: six labels a row
                Press(f, "print_Click");
                CloseReports();
            }
            // 8 labels at six a row fill two bar rows, 6 + 2. The count covers every row of bar,
            // not just this item's.
            Assert.Equal(2, db.Int("select count(*) from bar"));
            // The first row is full, so its sixth label column holds the item name.
            Assert.Equal("مكرونة د3", db.Scalar("select sanf6 from bar where auto=(select min(auto) from bar)"));
            // The second row holds labels 1 and 2, with the barcode wrapped in asterisks.
            Assert.Equal("*" + bc + "*", db.Scalar("select barcode2 from bar where auto=(select max(auto) from bar)"));
            // The second row's third column is empty, because only 2 labels are left for it.
            Assert.Equal(DBNull.Value, db.Scalar("select sanf3 from bar where auto=(select max(auto) from bar)"));
            // The label price is the unit's sale price of 7.
            Assert.Equal(7.0, Convert.ToDouble(db.Scalar("select price1 from bar where auto=(select min(auto) from bar)")));
        }

        [Fact]
        public void ComponentsScreenListsTheSalesThatConsumedAnItem()
        {
            int code = NewItem("دقيق د3", 5);
            // The sale is written straight into orders and orderDetail, with the item as the
            // compound consumed, 3 out.
            db.Scalar("insert into orders (billno, branchid, edate) values (@p0, 1, @p1)", 9301, new DateTime(2024, 5, 2));
            // max(OrderID) picks up the order just inserted.
            int order = db.Int("select max(OrderID) from orders");
            db.Scalar("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price) values (@p0, @p1, 1, @p2, 3, 5)", order, code, Piece());

            using (compontents_SaleingMoves f = Show(new compontents_SaleingMoves()))
            {
                // Picking the item by code and showing lists its one consuming sale, bill 9301
                // with 3 out. The total box sums q to "3".
                Pick(f, "itemcode", code);
                Press(f, "show_Click");
                DataGridView g = Get<DataGridView>(f, "movesGV");
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal(9301, Convert.ToInt32(g.Rows[0].Cells["billno"].Value));
                Assert.Equal(3.0, Convert.ToDouble(g.Rows[0].Cells["q"].Value));
                Assert.Equal("3", Get<TextBox>(f, "total").Text);
            }
        }
    }
}
