// Faults mended in further screens beside mends already made elsewhere, each on a fresh database through
// the program's data class: the unsold items of the sales statistics with an item sold under a compound
// id of its own, and the items data list filtered by department and group together.
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class OtherScreensMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public OtherScreensMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void SalesStatistics_UnsoldItems_LeaveOutAnItemSoldUnderItsCompoundId()
        {
            item sold = db.NewItem("عصير مانجو", 15);
            item kept = db.NewItem("عصير جوافة", 12);
            // the item is sold under a recipe of its own, whose compound id is not its item code
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (1000050, @p0, 1, @p1)", sold.itemcode, sold.dunitid);
            db.Exec("update items set compoundid=1000050 where itemcode=@p0", sold.itemcode);
            foreach (item x in new[] { sold, kept })
                db.Exec("insert into purchases (orderid, itemcode, stockid, unitid, inquantity) values (950, @p0, 1, @p1, 10)", x.itemcode, x.dunitid);
            DateTime d = new DateTime(2022, 5, 9);
            int o = db.Int("insert into orders (processid, customerid, billno, edate, branchid, stationid) values (5, 0, 1, @p0, 1, 1); select max(OrderID) from orders", d);
            db.Exec("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, netprice) values (@p0, 1000050, 1, @p1, 2, 15, 15)", o, sold.dunitid);

            string[] unsold = new statics().GetUNSaleItems(d, d.AddDays(1), true).Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["itemname"].ToString()).ToArray();
            Assert.DoesNotContain("عصير مانجو", unsold);
            Assert.Contains("عصير جوافة", unsold);
        }

        [Fact]
        public void ItemsData_DepartmentAndGroupTogether_ListTheItem()
        {
            item plate = db.NewItem("طبق صينى", 40);
            db.Exec("insert into departs (departname) values (@p0)", "أدوات مطبخ");
            int depart = db.Int("select departid from departs where departname=@p0", "أدوات مطبخ");
            db.Exec("update groups set departid=@p0 where groupcode=@p1", depart, plate.groupcode);
            db.Exec("insert into purchases (orderid, itemcode, stockid, unitid, inquantity) values (951, @p0, 1, @p1, 6)", plate.itemcode, plate.dunitid);

            DataRow row = Assert.Single(new item_moves().items_data(depart, plate.groupcode, 0).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("طبق صينى", row["itemname"]);
            Assert.Equal(6.0, Convert.ToDouble(row["pq"]));
        }
    }
}
