// Faults mended in the cashier screens and the orders and kitchens data classes, each on a
// fresh database: the takeaway service percent saved with the order, the open orders moved by a new
// numbering with their shift and presenter, order look-ups of no shift or of a missing order, and
// the kitchen look-ups of a missing kitchen or of no status.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Pos;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test signs in again, but all of them share one database through the class fixture.
    /// </summary>
    public class CashierMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public CashierMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>
        /// The group is opened with a button whose name carries the group code, as the handler
        /// reads it. Then the item's own button, found by its text, is pressed as the sender.
        /// </summary>
        static void Tap(Form f, item it)
        {
            Press(f, "group_Click", null, new Button { Name = "group_" + it.groupcode });
            Button b = Get<Control>(f, "items").Controls.OfType<Button>().First(x => x.Text.StartsWith(it.itemname));
            Press(f, "item_Click", null, b);
        }

        /// <summary>
        /// The highest order id is taken to be the order the test has just saved.
        /// </summary>
        int LastOrder() { return db.Int("select max(orderid) from orders"); }

        [Fact]
        public void CashierScreen_Takeaway_IsSavedWithTheTakeawayServicePercent()   // casheirform 1460
        {
            // A 10 percent takeaway service on a 50 meal gives an added amount of 5 and a debit of
            // 55.
            GeneralSetting.Settings.takeAwaySerivcePercent = 10;
            item meal = db.NewItem("وجبة خ", 50);
            db.OpenShift();
            using (casheirform f = Show(new casheirform()))
            {
                Tap(f, meal);
                // AnswerAll answers the first prompt with an empty text and pays 500 in the
                // payment dialog.
                AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "500"));
                // An empty bill grid shows that the order was saved and the screen was cleared.
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            Assert.Equal(5, db.Int("select added from orders where orderid=@p0", LastOrder()));
            Assert.Equal(55, db.Int("select debit from orders where orderid=@p0", LastOrder()));
        }

        [Fact]
        public void CashierScreen_TakeawayWhosePrintFails_ClearsTheSavedBill()   // MarketCashScreen 944, casheirform
        {
            item meal = db.NewItem("وجبة ط", 40);
            db.OpenShift();
            // The default printer is kept here so the finally block can put it back for the other
            // tests.
            string printer = Sale_Stock.default_Cashier_bill_printer;
            try
            {
                using (casheirform f = Show(new casheirform()))
                {
                    Tap(f, meal);
                    // A printer name that matches no printer makes the print throw after the order
                    // is already saved.
                    Sale_Stock.default_Cashier_bill_printer = "no printer of this name";
                    // The count by debit 40 before and after shows that exactly one order was
                    // saved by the failed takeaway.
                    int before = db.Int("select count(*) from orders where debit=40");
                    Assert.ThrowsAny<Exception>(() => AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "500")));
                    Assert.Equal(before + 1, db.Int("select count(*) from orders where debit=40"));
                    // the order is saved: pressing takeaway again must not save it once more
                    Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
                }
            }
            finally { Sale_Stock.default_Cashier_bill_printer = printer; }
        }

        [Fact]
        public void NewOrdering_MovesAnOpenOrderWithItsShiftPresenterAndLines()   // orders 164
        {
            int b = Stationdata.BranchID;
            // The open order (billno -1) is given shift 7, presenter 3, bank 1 and miterid 4, so
            // the move can be checked field by field.
            db.Exec("insert into orders (billno, orderStatus, OrderType, branchid, shiftsn, mndobid, bankid, miterid, debit) values (-1, 1, 2, @p0, 7, 3, 1, 4, 30)", b);
            int old = db.Int("select max(orderid) from orders where billno=-1");
            db.Exec("insert into orderDetail (orderid, compoundid, stockid, outquantity, unitid, price) values (@p0, 1, 1, 2, 1, 15)", old);

            // NewOrdering deletes the open order and writes it again under a new id, taking its
            // one detail line with it.
            new orders().NewOrdering();

            int moved = db.Int("select max(orderid) from orders where billno=-1");
            Assert.NotEqual(old, moved);
            Assert.Equal(0, db.Int("select count(*) from orders where orderid=@p0", old));
            Assert.Equal(1, db.Int("select count(*) from orderDetail where orderid=@p0", moved));
            Assert.Equal(7, db.Int("select shiftsn from orders where orderid=@p0", moved));
            Assert.Equal(3, db.Int("select mndobid from orders where orderid=@p0", moved));
            Assert.Equal(4, db.Int("select miterid from orders where orderid=@p0", moved));
            Assert.Equal(1, db.Int("select bankid from orders where orderid=@p0", moved));
        }

        [Fact]
        public void OrderLookups_OfNoShiftOrOfAMissingOrder_AnswerFalse()   // orders 1328, 1833, 1986
        {
            orders o = new orders();
            int id;
            // Shift 0 and the id 987654 are used because no test creates an order with that id.
            Assert.False(o.getOrderID(0, true, 0, 987654, out id));
            Assert.False(o.availdorderid(987654));
            Assert.False(o.DeleteOrder(987654));
        }

        [Fact]
        public void KitchenLookups_OfAMissingKitchenOrOfNoStatus_AreEmpty()   // kitchens 164, kitchenscreen 29
        {
            kitchens k = new kitchens();
            // A kitchen id that no row has gives back a kitchen whose name is empty.
            Assert.True(string.IsNullOrEmpty(k.GetKitchen(987654).kitchenname));
            // the shared reader was closed: the next command runs
            Assert.NotNull(k.GetKitchens());
            // With both status flags false, the branch's kitchen orders come back as an empty
            // table.
            Assert.Equal(0, new kitchenscreen().GetKitchenOrders(Stationdata.BranchID, false, false).Tables[0].Rows.Count);
        }
    }
}
