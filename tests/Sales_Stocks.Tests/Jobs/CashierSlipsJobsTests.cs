// Jobs of the cashier, restaurant and call-centre screens that once failed on slips of their code:
// a barcode line's VAT, the touch screen's net prices, the cashier screen closed with
// its shift, a reservation received on its own table, a table order's presenter, the call centre's
// edits in the edited-orders report and a loyalty customer of the call-centre edition.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Pos;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class CashierSlipsJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public CashierSlipsJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>
        /// Reservations (status 7) are saved through the call centre's SendOrder. Every other
        /// status goes through orders.Saveorder, which writes the process number into o.Processno.
        /// The order's time is set an hour ahead.
        /// </summary>
        int SaveOrder(int type, int table, item it, double price, int status = 0, int cust = 0)
        {
            order o = new order { OrderType = type, OrderStatus = status, tableno = table, DeliveryCustID = cust, billsum = price, Bankid = 1, Branchid = 1, check_notes = "", worthdatetime = DateTime.Now.AddHours(1) };
            SaleBill_Item line = new SaleBill_Item { compoundid = it.compoundid, unitid = it.units[0].unitid, stockid = 1, quantity = 1, price = price, netprice = price, unitnetprice = price };
            return status == 7 ? new CallCenterOrders().SendOrder(o, line) : new orders().Saveorder(out o.Processno, o, line);
        }

        int Table(string name)
        {
            // the branch's hall of database/data.sql
            new tables().SendTable(new table { tablename = name, sectionid = db.Int("select max(sectionid) from sections"), descrpition = "" });
            return db.Int("select tableid from tables where tablename=@p0", name);
        }

        /// <summary>
        /// Only casheirform has an amount box. It is filled before the item press, and an empty
        /// text leaves the default quantity.
        /// </summary>
        static void Tap(Form f, item it, string amount = "")
        {
            Press(f, "group_Click", null, new Button { Name = "group_" + it.groupcode });
            Button b = Get<Control>(f, "items").Controls.OfType<Button>().First(x => x.Text.StartsWith(it.itemname));
            if (f is casheirform) Set(f, "amounttext", amount);
            Press(f, "item_Click", null, b);
        }

        int LastOrder() { return db.Int("select max(orderid) from orders"); }

        [Fact]
        public void CashierScreen_ItemAddedByBarcode_IsSavedWithItsVat()
        {
            // Only the juice carries VAT, 14 on a price of 20, so its line and the whole order
            // should each hold 20 × 0.14 = 2.8.
            item tea = db.NewItem("شاى س", 5), cola = db.NewItem("كولا س", 10), juice = db.NewItem("عصير س", 20, 14);
            Table("طاولة س");
            db.OpenShift();
            using (casheirform f = Show(new casheirform()))
            {
                Tap(f, tea, "2");
                Tap(f, cola);
                Set(f, "barcode", juice.units[0].barcode);
                // An Enter keypress in the barcode box adds the juice by its unit's barcode.
                Press(f, "barcode_KeyPress", new KeyPressEventArgs('\r'));
                AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "500"));
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            Assert.Equal(2.8, db.Scalar("select VAT_Value from orderDetail where orderid=@p0 and compoundid=@p1", LastOrder(), juice.compoundid));
            Assert.Equal(2.8, db.Scalar("select Total_VAT from orders where orderid=@p0", LastOrder()));
        }

        [Fact]
        public void TouchMarketScreen_NewBillsLines_AreSavedWithTheirNetPrices()
        {
            // The two settings are added to the edition string so the market touch screen replaces
            // the cashier screen.
            Session.SignIn(Session.Edition + ";MarketCashInsteadOfCashier=true;touch_sale=true");
            item cheese = db.NewItem("جبن س", 30), milk = db.NewItem("لبن س", 12);
            // Each item gets a start stock of 10 so the screen can sell it.
            foreach (item it in new[] { cheese, milk })
                new items().SetItemStartValue(it.itemcode, new[] { new BillItem { itemcode = it.itemcode, stockid = 1, unitid = it.units[0].unitid, quantity = 10, price = 5 } });
            db.OpenShift();
            using (totuchMarketCashScreen f = Show(new totuchMarketCashScreen()))
            {
                AnswerAll(() => { Tap(f, cheese); Tap(f, cheese); Tap(f, milk); }, "");
                Press(f, "add_btn_Click");
                // delivery clears the shown total and rebuilds it from the bill's sum
                Get<CheckBox>(f, "Bdelivery").Checked = true;
                Assert.Equal("84", Text(f, "total"));
                AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "500"));
            }
            Assert.Equal(84, db.Int("select debit from orders where orderid=@p0", LastOrder()));
            // The bill has one line for cheese and one for milk. Each must be saved with a net
            // price equal to its price.
            Assert.Equal(2, db.Int("select count(*) from orderDetail where orderid=@p0 and netprice=price and price>0", LastOrder()));
        }

        [Fact]
        public void CloseShift_ClosesTheCashierScreenOfTheShift()
        {
            Table("طاولة ش");
            db.OpenShift();
            InMainForm(m =>
            {
                // MainForm opens the cashier screen as its only MDI child. Closing the shift, with
                // its prompt answered with 55, must dispose that child and leave no shift open.
                Press(m, "cashierscreen_Click");
                Form cashier = Assert.Single(m.MdiChildren);
                AnswerAll(() => Press(m, "closeshift_Click"), "55");
                Assert.True(cashier.IsDisposed);
                Assert.False(new logs().AopenShift());
            });
        }

        [Fact]
        public void ReservationsScreen_ReceivesAReservationOnItsOwnTable()
        {
            int t2 = Table("ط2");
            db.Exec("insert into Delivery_customers (custname, tel1) values (@p0, '0155')", "عميل الحجز");
            // A reservation is saved on table t2 for a customer made here, found as the highest
            // custid.
            int id = SaveOrder(3, t2, db.NewItem("مشويات س", 90), 90, 7, db.Int("select max(custid) from Delivery_customers"));
            using (CallCenter.ReceivingCallCenterReserverations f = Show(new CallCenter.ReceivingCallCenterReserverations()))
            {
                // The detail panel must name the reservation's own table. Receiving it then moves
                // the order to status 9.
                Cell(f, "orders", "show_order_col", Row(Grid(f, "orders"), "orderid_col", id));
                Assert.Equal("ط2", Text(f, "tables_name"));
                AnswerAll(() => Press(f, "BsaveDelivery_Click"), "");
            }
            Assert.Equal(9, db.Int("select orderstatus from orders where orderid=@p0", id));
        }

        [Fact]
        public void SettlingATableOrder_StoresItsServicePresenter()
        {
            item it = db.NewItem("فتة س", 40);
            int id = SaveOrder(3, Table("طاولة م"), it, 40);
            new mndobins().AddingMndob(new Mndob { mndobName = "مقدم س", notes = "" });
            int m = db.Int("select mndobid from mndobins where mndobname=@p0", "مقدم س");
            // Settling the table order with presenter m and a full payment of 40 into bank 1 must
            // store m on the order.
            order o = new order { orderid = id, MndobID = m, billsum = 40, Bank1paid = 40, Bankid = 1, Branchid = 1, check_notes = "" };
            new orders().FinishResturantOrder(o, new SaleBill_Item { compoundid = it.compoundid, unitid = it.units[0].unitid, stockid = 1, quantity = 1, price = 40, netprice = 40, unitnetprice = 40 });
            Assert.Equal(m, db.Int("select mndobid from orders where orderid=@p0", id));
        }

        [Fact]
        public void CallCentreEdit_IsListedInTheEditedOrdersReport()
        {
            int id = SaveOrder(2, 0, db.NewItem("كشرى س", 25), 25);
            // FinishEdit marks the saved call-centre order as edited, so the edited-orders report
            // lists it.
            new CallCenterOrders().FinishEdit(id);
            using (edited_orders f = Show(new edited_orders()))
            {
                Press(f, "showaccs_Click");
                Assert.NotEqual(-1, Row(Grid(f, "Result_GV"), "orderid_col", id));
            }
        }

        [Fact]
        public void CallCentreEditionLoyaltyScreen_SavesANewCustomerWithHisCard()
        {
            // The card category is made before the form opens, so the category combo can pick it.
            // The code box then shows the new customer's id, whose one card is read back.
            Session.SignIn(Session.Edition + ";Loyality_Cards=true");
            new CardsCategories().SendCardsCategory(new CardsCategory { CardsCategoryname = "الذهبية س", notes = "" });
            using (CustomersCardsDataFrm f = Show(new CustomersCardsDataFrm()))
            {
                Press(f, "add_Click");
                Set(f, "name", "هدى سامى");
                Set(f, "tel1", "01223344556");
                Pick(f, "ECardCategory", "الذهبية س");
                Set(f, "card_no", "300400");
                Press(f, "save_Click");
                int id = int.Parse(Text(f, "code"));
                Assert.Equal("300400", Assert.Single(new LoyalityCards().GetCustLoyalityCards(id)).LoyalityCardNo);
            }
        }
    }
}
