// Jobs of the DAL classes stocks, CardsCategories and unavaliableitems (the store lists of
// the stock screens, the loyalty-card categories and the call-centre item availability check),
// run against the SQL Server stand-in with the database of database/.
using Xunit;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test reads the stores, card categories and availability rows through the DAL classes,
    /// after setting them up with direct inserts.
    /// </summary>
    public class StocksTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public StocksTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // a second branch with its own store, once per database
        int SecondBranchStock(out int branchid)
        {
            branchid = db.Int("select branchid from branchs where branchname=@p0", "فرع ٢");
            if (branchid == 0)
            {
                db.Int("insert into branchs (branchname, notes, i, salebillfooter) values (@p0, '', 0, '')", "فرع ٢");
                branchid = db.Int("select branchid from branchs where branchname=@p0", "فرع ٢");
                db.Int("insert into stocks (stockname, branchid) values (@p0, @p1)", "مخزن الفرع ٢", branchid);
            }
            return db.Int("select stockid from stocks where branchid=@p0", branchid);
        }

        [Fact]
        public void Stores_list_all_stores_and_a_branch_lists_only_its_own()
        {
            int branch2;
            int store2 = SecondBranchStock(out branch2);
            stocks s = new stocks();

            stock[] all = s.GetAllstocks();
            // Exactly two stores: the main store of branch 1 and the second branch's store. They
            // are listed with the main store first.
            Assert.Equal(2, all.Length);
            Assert.Equal(2, s.StoksCount());
            Assert.Equal("المخزن الرئيسى", all[0].stockname);
            Assert.Equal(1, all[0].branchid);
            Assert.Equal(store2, all[1].stockid);

            // GetBranchStocks filters by branch, so the second branch lists only its own store.
            stock[] own = s.GetBranchStocks(branch2);
            Assert.Single(own);
            Assert.Equal("مخزن الفرع ٢", own[0].stockname);
        }

        [Fact]
        public void A_store_gives_its_name_and_branch_and_an_unknown_store_an_empty_name()
        {
            int branch2;
            int store2 = SecondBranchStock(out branch2);
            stocks s = new stocks();

            stock st = s.Getstock(store2);
            Assert.Equal("مخزن الفرع ٢", st.stockname);
            Assert.Equal(branch2, s.GetstockBranchID(store2));
            Assert.Equal(1, s.GetstockBranchID(Stationdata.DStokID));

            // An unknown store id 999 gives a stock object with an empty name rather than null,
            // and 0 as its branch.
            stock none = s.Getstock(999);
            Assert.Equal("", none.stockname);
            Assert.Equal(0, s.GetstockBranchID(999));
        }

        [Fact]
        public void Card_categories_are_listed_by_name_and_an_unknown_one_earns_no_points()
        {
            db.Int("insert into CardsCategories (CardsCategoryname, PointsPerUnit, notes, i) values (@p0, @p1, '', 0)", "فضية", 0.5);
            db.Int("insert into CardsCategories (CardsCategoryname, PointsPerUnit, notes, i) values (@p0, @p1, '', 0)", "ذهبية", 2.0);
            int gold = db.Int("select CardsCategoryid from CardsCategories where CardsCategoryname=@p0", "ذهبية");
            CardsCategories cc = new CardsCategories();

            CardsCategory[] all = cc.GetAllCardsCategorys();
            // Listed in name order, so the category inserted second comes first.
            Assert.Equal(new[] { "ذهبية", "فضية" }, System.Array.ConvertAll(all, c => c.CardsCategoryname));

            CardsCategory g = cc.GetCardsCategory(gold);
            Assert.Equal("ذهبية", g.CardsCategoryname);
            Assert.Equal(2.0, g.PointsPerUnit);
            // An unknown category id gives 0 points per unit.
            Assert.Equal(0.0, cc.GetCardsCategory(999).PointsPerUnit);
        }

        [Fact]
        public void An_item_marked_unavailable_in_a_branch_is_unavailable_there_only()
        {
            // A row in itemsavailablity marks one item as unavailable in one branch. The same item
            // in branch 2, and item 8 in branch 1, have no row and so are available.
            db.Int("insert into itemsavailablity (itemcode, branchid) values (@p0, @p1)", 7, 1);
            unavaliableitems u = new unavaliableitems();

            Assert.False(u.IsAvaliable(7, 1));
            Assert.True(u.IsAvaliable(7, 2));
            Assert.True(u.IsAvaliable(8, 1));
        }
    }
}
