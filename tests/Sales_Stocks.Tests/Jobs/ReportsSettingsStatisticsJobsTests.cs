// Jobs of the delivery customers' statistics and reports, the general settings, the executing-times
// statistics (opened from MainForm's menu) and the cashier shifts browser's shift-orders report, each
// driven through its own screen against the SQL Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// The same StandIn instance is given to every test here, so each test checks its own customers
    /// or orders.
    /// </summary>
    public class ReportsSettingsStatisticsJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public ReportsSettingsStatisticsJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        int DeliveryCustomer(string name)
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3) values (@p0, '0100', '', '')", name);
            // The largest custid is returned as the new customer's id.
            return db.Int("select max(custid) from Delivery_customers");
        }

        void Order(int ordertype, int custid, double debit, DateTime edate, int shift = 0)
        {
            // Every order is stored with processid 5, status 1, branch 1, station 1 and employee
            // 1; shiftsn is 0 unless a shift is given.
            db.Exec("insert into orders (processid, OrderType, orderStatus, custid, debit, edate, branchid, stationid, EmpID, shiftsn) values (5, @p0, 1, @p1, @p2, @p3, 1, 1, 1, @p4)",
                ordertype, custid, debit, edate, shift);
        }

        [Fact]
        public void CustomerStatisticsOfAPeriodLeaveTheReturnsOut()
        {
            int d2 = DeliveryCustomer("D2");
            Order(1, d2, 60, new DateTime(2024, 6, 10));
            // The 30 order has type 0, which the test's name counts as a return, so only the 60
            // sale (one order) is left in the period.
            Order(0, d2, 30, new DateTime(2024, 6, 11));
            using (custs_statics f = Show(new custs_statics()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2024, 6, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2024, 6, 30);
                Press(f, "showaccs_Click");
                DataRow r = ((DataTable)Grid(f, "Purchasing_Qs_GV").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 60.0, 1 }, new[] { Convert.ToDouble(r["tot"]), Convert.ToDouble(r["cc"]) });
                Press(f, "print_report_Click");
                // The printed report's cust_static row must carry the same total and count as the
                // grid.
                DataRow p = Printouts.Single(Printouts.LastReport(), "cust_static");
                Assert.Equal(new[] { 60.0, 1 }, new[] { Convert.ToDouble(p["tot"]), Convert.ToDouble(p["cc"]) });
            }
        }

        [Fact]
        public void SavingTheGeneralSettingsKeepsTheSheekHeaderFontSize()
        {
            // The paper names and BranchID are static values the settings screen reads, so they
            // are set before the form is built.
            Sale_Stock.print_papers = new[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
            SelectBranch.BranchID = 1;
            using (GeneralSettings f = Show(new GeneralSettings()))
            {
                // XOR with true flips the box, so the save has a changed setting to store.
                Get<CheckBox>(f, "allowStockMince").Checked ^= true;
                Answering(() => Press(f, "save_Click"));
            }
            Assert.Equal(10, new GeneralSetting().GetSets(1).sheekHeaderfontSize);
        }

        [Fact]
        public void ExecutingTimesItemOpensItsScreenWhoseShowListsTheOrders()
        {
            Order(2, DeliveryCustomer("عميل التوقيت"), 45, DateTime.Today);
            InMainForm(m =>
            {
                Get<ToolStripMenuItem>(m, "performance_times").PerformClick();
                // The menu click opens the screen as an MDI child, and Single requires that
                // exactly one is open.
                executing_statics f = m.MdiChildren.OfType<executing_statics>().Single();
                // the main form is not shown here, so the child's Load (which picks the first ranking) is run by hand
                Press(f, "items_statics_Load");
                Press(f, "showaccs_Click");
                DataRow r = ((DataTable)Grid(f, "Purchasing_Qs_GV").DataSource).Rows.Cast<DataRow>().Single(x => x["custname"].Equals("عميل التوقيت"));
                Assert.Equal(45, Convert.ToDouble(r["tot"]));
            });
        }

        [Fact]
        public void ExecutingTimesRankedByOrderCountListTheCustomerWithMoreOrdersFirst()
        {
            // أحمد has one order of 100, while بكر has three orders of 10 each, 30 in total.
            // Ranking by order count therefore puts بكر first, even though his total is lower.
            Order(2, DeliveryCustomer("أحمد"), 100, new DateTime(2023, 3, 5));
            int b = DeliveryCustomer("بكر");
            foreach (int day in new[] { 6, 7, 8 })
                Order(2, b, 10, new DateTime(2023, 3, day));
            using (executing_statics f = Show(new executing_statics()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2023, 3, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2023, 3, 31);
                Get<ComboBox>(f, "comboBox2").SelectedIndex = 1;  // all customers by number of orders
                Press(f, "showaccs_Click");
                Assert.Equal(new[] { "بكر", "أحمد" }, ((DataTable)Grid(f, "Purchasing_Qs_GV").DataSource).Rows.Cast<DataRow>().Select(r => r["custname"].ToString()));
            }
        }

        [Fact]
        public void ShiftOrdersButtonPrintsTheOrdersOfTheSelectedShift()
        {
            // The shift is inserted and its serial read back in one batch; the largest shiftserial
            // is the new shift.
            int shift = db.Int("insert into shiftslog (shiftid, shiftname, openstationid, openempid, opendate, opentime) values (1, 'صباحى', 1, 1, getdate(), getdate()); select max(shiftserial) from shiftslog");
            db.Exec("insert into units (unitname, quantity) values ('قطعة', 1)");
            db.Exec("insert into items (itemcode, itemname, itemplace, dunitid) values (9150, 'شاى', '', (select max(unitid) from units))");
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (9150, 9150, 1, (select max(unitid) from units))");
            // Two orders go into the shift and one into the next serial, and each gets one order
            // line of 2 at price 10.
            foreach (int s in new[] { shift, shift, shift + 1 })
            {
                Order(1, 0, 20, DateTime.Now, s);
                db.Exec("insert into orderDetail (orderid, compoundid, stockid, unitid, expirecode, outquantity, price, discount, netprice) values ((select max(orderid) from orders), 9150, 1, (select max(unitid) from units), 0, 2, 10, 0, 10)");
            }
            // The expected order is the shift's newest order first, then its oldest; the order in
            // the next shift must not appear.
            int[] ids = { db.Int("select max(orderid) from orders where shiftsn=@p0", shift), db.Int("select min(orderid) from orders where shiftsn=@p0", shift) };
            using (viewingsales f = Show(new viewingsales()))
            {
                Press(f, "opened_Click");
                // Row finds the index of the grid row whose Column1 holds the shift serial, and
                // that row is clicked before printing.
                Cell(f, "shifts", "Column1", Row(Grid(f, "shifts"), "Column1", shift));
                Press(f, "print_ShiftOrder_Click");
                var rep = Printouts.LastReport();
                Assert.Equal(ids, Printouts.Rows(rep, "ordersReport").Select(r => Convert.ToInt32(r["OrderID"])));
                Assert.Equal(ids, Printouts.Rows(rep, "agentbills").Select(r => Convert.ToInt32(r["orderid"])));
            }
        }

        [Fact]
        public void CustomersWithoutOrdersAreListedUnderAllBranches()
        {
            int c = DeliveryCustomer("بلا طلبات");
            db.Exec("insert into areas (areaname, branchid) values ('منطقة', 1)");
            db.Exec("insert into Delivery_address (custid, area, address) values (@p0, (select max(areacode) from areas), '')", c);
            using (deliverycutomersReports f = Show(new deliverycutomersReports()))
            {
                Get<ComboBox>(f, "item").SelectedIndex = 2;
                // The branch combo is set by picking "0"; the test's name reads this as all
                // branches.
                Pick(f, "branchid", "0");
                Press(f, "showaccs_Click");
                // Row returns -1 when no row matches, so this checks that the customer without
                // orders is listed.
                Assert.NotEqual(-1, Row(Grid(f, "Result_GV"), "custname", "بلا طلبات"));
                Press(f, "print_report_Click");
                Assert.Contains(Printouts.Rows(Printouts.LastReport(), "deliveryCustomersRepots"), r => r["custname"].Equals("بلا طلبات"));
            }
        }
    }
}
