// Jobs of the item totals and customer report screens, each opened as MainForm
// opens it and driven through its own controls and handlers against the SQL Server stand-in.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test makes its own customer, item or representative with a new id and filters the
    /// screen by it, so rows left by other tests sharing the fixture's database stay out. The VAT,
    /// adjustment totals, produced items and stock valuation tests set no such filter, so their
    /// single-row and total assertions hold only while no other test adds rows of that kind.
    /// </summary>
    public class ItemAndCustomerReportJobsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Static so the counter survives xUnit's new instance per test; each call to NewItem takes
        /// the next code, starting at 700.
        /// </summary>
        static int nextItemCode = 700;

        /// <summary>
        /// Used only for the raw SQL inserts and lookups in the helpers and in the production test.
        /// </summary>
        readonly StandIn db;

        /// <summary>
        /// Runs before every test, so each test starts signed in with the default edition; tests
        /// that need an option sign in again themselves.
        /// </summary>
        public ItemAndCustomerReportJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            GeneralSetting.Settings.default_sale_bill_paper = 0;
        }

        [Fact]
        public void CustomerDebtsScreenShowsWhatTheCustomerStillOwes()
        {
            int cust = NewCustomer("عميل المديونية");
            // Sale(cust, 4, 25) saves a bill whose billsum is 4 * 25 = 100.
            Sale(cust, 4, 25);                  // owes 100
            Receipt(cust, 40);                  // pays 40

            // Show returns the form it shows, so the using block disposes the shown screen.
            using (custs_debits f = Show(new custs_debits()))
            {
                // The d_cust check and the custname value narrow the report to this test's
                // customer, which is what lets Assert.Single hold.
                Get<RadioButton>(f, "debitCusts").Checked = true;
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                // Runs the showaccs_Click handler as a click on the show button would.
                Press(f, "showaccs_Click");

                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal("عميل المديونية", r["custname"]);
                // tot is 100 sold less 40 received = 60; i_tot shows the whole number without
                // decimals.
                Assert.Equal(60.0, Convert.ToDouble(r["tot"]), 6);
                Assert.Equal("60", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void CustomerReceiptsScreenListsTheCustomersReceiptsAndTheirTotal()
        {
            int cust = NewCustomer("عميل السندات");
            Receipt(cust, 30);
            Receipt(cust, 12.5);

            using (custs_esals f = Show(new custs_esals()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                // The rows come back in the order the receipts were saved; i_tot is 30 + 12.5 =
                // 42.5.
                Assert.Equal(new[] { 30.0, 12.5 }, Shown(f).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["tot"])));
                Assert.Equal("42.5", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void CustomerBillsProfitScreenShowsEachBillsProfit()
        {
            int cust = NewCustomer("عميل الارباح");
            // Each sale line carries unitnetprice 15 as its cost, so the bill's tot is 3 * 20 = 60
            // and its earn is 3 * (20 - 15) = 15.
            int billno = Sale(cust, 3, 20);     // bought at 15 a piece: 3 * (20 - 15) = 15

            using (custs_bills_earn f = Show(new custs_bills_earn()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal(billno, Convert.ToInt32(r["billno"]));
                Assert.Equal(60.0, Convert.ToDouble(r["tot"]), 6);
                Assert.Equal(15.0, Convert.ToDouble(r["earn"]), 6);
                // i_tot sums the earn column, not tot, so it shows 15 rather than 60.
                Assert.Equal("15", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void CustomerMovesScreenShowsTheStatementOfTheCustomer()
        {
            int cust = NewCustomer("عميل الحركات");
            Sale(cust, 2, 50);
            Receipt(cust, 70);

            using (custs_moves f = Show(new custs_moves()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                // Picks this customer's row by custid instead of assuming the grid holds a single
                // row.
                DataRow r = Shown(f).Rows.Cast<DataRow>().Single(x => Convert.ToInt32(x["custid"]) == cust);
                // minb is the balance before the sales (0); maxb is 0 + 100 sold - 70 paid = 30.
                Assert.Equal(0.0, Convert.ToDouble(r["minb"]), 6);
                Assert.Equal(100.0, Convert.ToDouble(r["sales"]), 6);
                Assert.Equal(70.0, Convert.ToDouble(r["paid"]), 6);
                Assert.Equal(30.0, Convert.ToDouble(r["maxb"]), 6);
            }
        }

        [Fact]
        public void UnpaidBillsScreenShowsWhatIsLeftOnEachUnpaidBill()
        {
            // Signs in again with cust_payByBill=true appended to the edition, so that receipts
            // can be tied to a bill through checkbillno.
            Session.SignIn(Session.Edition + ";cust_payByBill=true");
            int cust = NewCustomer("عميل الفواتير");
            int open = Sale(cust, 5, 20);       // 100, 30 paid against it
            int paid = Sale(cust, 1, 40);       // 40, paid in full
            // Passing a bill number sets checkbillno, so the 30 counts against that bill and not
            // against the customer's account as a whole.
            Receipt(cust, 30, open);
            Receipt(cust, 40, paid);

            using (custs_bills f = Show(new custs_bills()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                // Only the open bill is left: p is the 30 paid against it and tot is 100 - 30 =
                // 70; the 40 bill, paid in full, is absent.
                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal(open, Convert.ToInt32(r["billno"]));
                Assert.Equal(30.0, Convert.ToDouble(r["p"]), 6);
                Assert.Equal(70.0, Convert.ToDouble(r["tot"]), 6);
                Assert.Equal("70", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void UndeliveredBillsScreenListsOnlyTheBillsNotDelivered()
        {
            int cust = NewCustomer("عميل التوصيل");
            // notDelivered sets NotDelivered on the bill, and the screen lists only such bills;
            // debit is 2 * 30 = 60.
            int waiting = Sale(cust, 2, 30, notDelivered: true);
            Sale(cust, 1, 10);

            using (custs_NotDeliverd_bills f = Show(new custs_NotDeliverd_bills()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal(waiting, Convert.ToInt32(r["billno"]));
                Assert.Equal(60.0, Convert.ToDouble(r["debit"]), 6);
            }
        }

        [Fact]
        public void SalesVatScreenListsTheBillsWithVatAndTheVatTotal()
        {
            int cust = NewCustomer("عميل الضريبة");
            // The bill sums 2 * 57 = 114 and carries Total_VAT 14; the second sale has vat 0 and
            // stays out of the list.
            Sale(cust, 2, 57, vat: 14);
            Sale(cust, 1, 10);

            using (custs_vatBills f = Show(new custs_vatBills()))
            {
                // Sets no customer filter, so every bill in the database with VAT is listed.
                Press(f, "showaccs_Click");

                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal("عميل الضريبة", r["agentname"]);
                Assert.Equal(114.0, Convert.ToDouble(r["debit"]), 6);
                Assert.Equal(14.0, Convert.ToDouble(r["vat"]), 6);
                Assert.Equal("14", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void CustomerReportsScreenLogsTheCustomersProcesses()
        {
            int cust = NewCustomer("عميل السجل");
            Sale(cust, 1, 100);
            Receipt(cust, 40);

            using (custs_Reports f = Show(new custs_Reports()))
            {
                Get<CheckBox>(f, "d_cust").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f).Rows.Cast<DataRow>().ToArray();
                // The sale row has debit 100 and an empty credit, and the receipt row the reverse;
                // Money turns the empty cells into 0.
                Assert.Equal(new[] { 100.0, 0 }, rows.Select(r => Money(r["debit"])));
                Assert.Equal(new[] { 0, 40.0 }, rows.Select(r => Money(r["credit"])));
                Assert.All(rows, r => Assert.Equal("عميل السجل", r["custname"]));
            }
        }

        [Fact]
        public void RepresentativeMovesScreenSumsTheSalesAndPaymentsOfHisCustomers()
        {
            int mndob = NewMndob("مندوب الحركات");
            int cust = NewCustomer("عميل المندوب");
            // The representative is set on both the sale and the receipt; the 1000 sale to another
            // customer has mndob 0 and must not count.
            Sale(cust, 3, 30, mndob: mndob);
            Receipt(cust, 50, mndob: mndob);
            Sale(NewCustomer("عميل بلا مندوب"), 1, 1000);

            using (mndobin_moves f = Show(new mndobin_moves()))
            {
                // Chooses the representative by the name shown in the mndobName list.
                Pick(f, "mndobName", "مندوب الحركات");
                Press(f, "showaccs_Click");

                // his customer, then the totals row
                DataRow[] rows = Shown(f).Rows.Cast<DataRow>().ToArray();
                // The first row is his customer and the second is the totals row with custid 0;
                // both show sales 3 * 30 = 90 and paid 50.
                Assert.Equal(new[] { cust, 0 }, rows.Select(x => Convert.ToInt32(x["custid"])));
                Assert.All(rows, r => Assert.Equal(90.0, Money(r["sales"]), 6));
                Assert.All(rows, r => Assert.Equal(50.0, Money(r["paid"]), 6));
            }
        }

        [Fact]
        public void RepresentativeReportScreenListsOnlyHisCustomersTransactions()
        {
            int mndob = NewMndob("مندوب السجل");
            int cust = NewCustomer("عميل مندوب السجل");
            Sale(cust, 2, 45, mndob: mndob);
            // With no mndob argument this sale gets MndobId 0, so only the 2 * 45 = 90 line is
            // his.
            Sale(cust, 1, 1000);                // another's sale

            using (mndobin_reports f = Show(new mndobin_reports()))
            {
                Pick(f, "mndobName", "مندوب السجل");
                Press(f, "showaccs_Click");

                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal("عميل مندوب السجل", r["custname"]);
                Assert.Equal(90.0, Money(r["debit"]), 6);
            }
        }

        [Fact]
        public void AdjustmentTotalsScreenShowsTheShortageAndSurplusOfEachItem()
        {
            int code = NewItem();
            // Type 0 is a shortage of 2 * 300 = 600 and type 1 a surplus of 3 * 300 = 900.
            Adjust(processes.Taswya, code, 0, 2, 300);      // shortage 600
            Adjust(processes.Taswya, code, 1, 3, 300);      // surplus 900

            // The false argument gives the adjustments view; the damaged-goods test passes true.
            using (items_taswya_talf_statics f = Show(new items_taswya_talf_statics(false)))
            {
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f).Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "عجز", "زيادة" }, rows.Select(r => (string)r["etype"]));
                Assert.Equal(new[] { 2.0, 3.0 }, rows.Select(r => Money(r["q"])));
                Assert.Equal(new[] { 600.0, 900.0 }, rows.Select(r => Money(r["tot"])));
                Assert.Equal("600", Text(f, "ajaz_sum"));
                Assert.Equal("900", Text(f, "zyda_sum"));
                // tot_txt is the surplus less the shortage: 900 - 600 = 300.
                Assert.Equal("300", Text(f, "tot_txt"));
            }
        }

        [Fact]
        public void DamagedTotalsScreenShowsOnlyTheDamagedGoods()
        {
            int code = NewItem();
            Adjust(processes.talf, code, 0, 4, 50);
            Adjust(processes.Taswya, code, 0, 1, 50);       // an adjustment, not damage

            // Built outside the using block so that its Name can be changed before Show.
            items_taswya_talf_statics f = new items_taswya_talf_statics(true);
            f.Name = f.Name + "Talf";
            using (Show(f))
            {
                Press(f, "showaccs_Click");

                // Only the talf line appears, 4 * 50 = 200; the Taswya line for the same item is
                // left out.
                DataRow r = Assert.Single(Shown(f).Rows.Cast<DataRow>());
                Assert.Equal("تالف", r["etype"]);
                Assert.Equal("صنف " + code, r["itemname"]);
                Assert.Equal(4.0, Money(r["q"]), 6);
                Assert.Equal(200.0, Money(r["tot"]), 6);
            }
        }

        [Fact]
        public void ProducedItemsScreenSumsTheQuantitiesMadeByIndustry()
        {
            // IndustrySystem=true in the edition string makes the produced items screen available.
            Session.SignIn(Session.Edition + ";IndustrySystem=true");
            int code = NewItem();
            // two manufacturing runs (processid 26) of the item into store 1; the program's
            // Send_Industry_Process needs a whole recipe, so the runs go in as it stores them
            foreach (double made in new[] { 4.0, 6.0 })
            {
                // One batch inserts the run's header and returns its processno through
                // max(processno).
                int no = db.Int("insert into taswya (processid, edate, empid, stationid) values (26, @p0, 1, 1); select max(processno) from taswya", DateTime.Today);
                // Each run puts the quantity made into store 1 in the item's default unit.
                db.Exec("insert into taswyaDetail (processno, itemcode, stockid, unitid, inquantity, price, netprice) values (@p0, @p1, 1, @p2, @p3, 2, 2)", no, code, Unit(code), made);
            }

            using (Synthesis_items f = Show(new Synthesis_items()))
            {
                Press(f, "showaccs_Click");

                // This screen's data sits in Compontents_Qs_GV; q is the sum of both runs, 4 + 6 =
                // 10.
                DataRow r = Assert.Single(Shown(f, "Compontents_Qs_GV").Rows.Cast<DataRow>());
                Assert.Equal("صنف " + code, r["itemname"]);
                Assert.Equal(10.0, Money(r["q"]), 6);
                Assert.Equal("المخزن الرئيسى", r["stockname"]);
            }
        }

        [Fact]
        public void StockValuationScreenValuesTheStockAtTheLastPurchasePrice()
        {
            int code = NewItem();
            db.Exec("insert into suppliers (suppname) values (@p0)", "مورد التقييم");
            int supp = db.Int("select max(suppid) from suppliers");
            // The bill's billsum 250 matches its single line, 10 at 25.
            SuppProcess bill = new SuppProcess { suppid = supp, processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = 250, notes = "" };
            new purchases().Send_bill(bill, new[] { new BillItem { itemcode = code, unitid = Unit(code), stockid = 1, quantity = 10, price = 25, netprice = 25 } });
            // Called after every save that may print, as Adjust and Receipt also do.
            Printouts.ForgetPrinted();
            Printouts.CloseReports();

            using (Stock_Evalution f = Show(new Stock_Evalution()))
            {
                // allStocks drops the store filter; this screen's button handler is
                // showreport_Click rather than showaccs_Click.
                Get<CheckBox>(f, "allStocks").Checked = true;
                Press(f, "showreport_Click");

                DataRow r = Shown(f, "stock_GV").Rows.Cast<DataRow>().Single(x => Convert.ToInt32(x["itemcode"]) == code);
                Assert.Equal(10.0, Money(r["q"]), 6);
                Assert.Equal(25.0, Money(r["price"]), 6);
                // price_cost is q * price = 10 * 25 = 250.
                Assert.Equal(250.0, Money(r["price_cost"]), 6);
                // the only item with a purchase price
                Assert.Equal("250", Text(f, "tot_cost"));
            }
        }

        // ---------------------------------------------------------------- helpers

        int Unit(int code)
        {
            // Reads the default unit that NewItem gave the item.
            return db.Int("select dunitid from items where itemcode=@p0", code);
        }

        /// <summary>An adjustment (shortage type 0, surplus 1) or damage of one line in store 1, saved as the adjustments screen saves it.</summary>
        void Adjust(processes kind, int code, int type, double quantity, double price)
        {
            // netprice equals price, so the line's value is quantity * price.
            Taswya_Item line = new Taswya_Item { itemcode = code, unitid = Unit(code), stockid = 1, type = type, quantity = quantity, price = price, netprice = price };
            new Taswyas().Send_Taswya(new Taswya_Process { edate = DateTime.Today, processid = (int)kind, notes = "" }, new[] { line }, "تسوية");
            Printouts.ForgetPrinted();
            Printouts.CloseReports();
        }

        static double Money(object v)
        {
            // Empty cells come back as DBNull, and this maps them to 0 so that they can be
            // compared as numbers.
            return v is DBNull ? 0 : Convert.ToDouble(v);
        }

        int NewMndob(string name)
        {
            mndobins mm = new mndobins();
            mm.AddingMndob(new Mndob { mndobName = name, notes = "" });
            // Looks the new id up by name; Single throws if the name is already taken, so each
            // test uses a name of its own.
            return mm.Getmndobins().Single(x => x.mndobName == name).mndobid;
        }

        static DataTable Shown(Form f, string grid = "Purchasing_Qs_GV")
        {
            // Reads the DataTable bound to the grid, Purchasing_Qs_GV unless another grid is
            // named.
            return (DataTable)Grid(f, grid).DataSource;
        }

        int NewCustomer(string name)
        {
            db.Exec("insert into customers (custname) values (@p0)", name);
            // max(custid) is the row just inserted, as long as no other insert runs in between.
            return db.Int("select max(custid) from customers");
        }

        /// <summary>An item of one piece, bought at 15 (the line's unitnetprice).</summary>
        int NewItem()
        {
            // The unit has quantity 1, so the item's default unit is a single piece.
            int code = nextItemCode++;
            db.Exec("insert into units (unitname, quantity) values (@p0, 1)", "قطعة " + code);
            int unit = db.Int("select max(unitid) from units");
            db.Exec("insert into items (itemcode, itemname, itemplace, dunitid) values (@p0, @p1, '', @p2)", code, "صنف " + code, unit);
            // Sale lines refer to a compoundid, so each item also gets a compound of itself with
            // ratio 1 in its own unit.
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (@p0, @p0, 1, @p1)", code, unit);
            return code;
        }

        /// <summary>A credit sale bill of one line saved as the sales screen saves it; returns its number.</summary>
        int Sale(int cust, double quantity, double price, bool notDelivered = false, double vat = 0, int mndob = 0)
        {
            int code = NewItem();
            // unitnetprice 15 is the cost per piece that the profit screens subtract from price.
            SaleBill_Item line = new SaleBill_Item { compoundid = code, unitid = Unit(code), stockid = 1, quantity = quantity, price = price, netprice = price, unitnetprice = 15 };
            // billsum is quantity * price; MndobId stays 0 when no representative is given.
            CustProcess bill = new CustProcess { Custid = cust, processid = (int)processes.SaleBill, edate = DateTime.Today, worth_date = DateTime.Today, billsum = quantity * price, notes = "", NotDelivered = notDelivered, Total_VAT = vat, MndobId = mndob };
            // Print_Papers.none is passed as the paper; Send_bill returns the new bill number,
            // which the tests compare with billno.
            return new Sales().Send_bill(bill, new[] { line }, (int)Print_Papers.none);
        }

        /// <summary>A cash receipt from the customer into cash box 1, saved as the receipts screen saves it.</summary>
        void Receipt(int cust, double amount, int billno = 0, int mndob = 0)
        {
            // credit carries the amount received; checkbillno 0 ties it to no bill.
            CustProcess c = new CustProcess { Custid = cust, checkbillno = billno, MndobId = mndob, processid = (int)processes.custincash, edate = DateTime.Today, credit = amount, bankid = 1, notes = "" };
            new custcashes().Send_Check(c);
            Printouts.ForgetPrinted();
            Printouts.CloseReports();
        }
    }
}
