// Jobs of the cashier, delivery and suppliers' report screens (shifts, sales, delivery men, waiters,
// call-centre agents, delivery customers and areas, cancelled and edited orders, representatives,
// VAT invoices, suppliers' credits), each opened as MainForm opens it and driven through its own
// controls and handlers against the SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// One StandIn fixture serves every fact in this class, so rows inserted by one test stay
    /// visible to the others. That is why each test looks its own rows up by a unique name, an id
    /// column or max(id) rather than expecting the tables to hold only its data.
    /// </summary>
    public class SalesReportJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        /// <summary>
        /// xUnit builds a fresh instance for each fact, so this constructor and its sign-in run
        /// before every test; the fixture itself is created once.
        /// </summary>
        public SalesReportJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>
        /// Creates a supplier through the suppliers DAL and gives it an opening credit, returning
        /// its id. The name must be unique in the shared database, because the id is found again by
        /// name.
        /// </summary>
        int Supplier(string name, double openCredit)
        {
            suppliers s = new suppliers();
            supplier x = new supplier { suppname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" };
            s.SendSupplier(x);
            // The id is read back by name before SaveStartValue, which needs suppid already set on
            // the object.
            x.suppid = db.Int("select suppid from suppliers where suppname=@p0", name);
            x.credit = openCredit;
            // Records the opening balance; the credits test expects it added to later bills (250 +
            // 120.5).
            s.SaveStartValue(x);
            return x.suppid;
        }

        /// <summary>
        /// Inserts an employee in branch 1 with job 2 unless told otherwise. Its id is taken as
        /// max(empid), which is only the new row while no other insert runs in between.
        /// </summary>
        int Employee(string name, int job = 2)
        {
            db.Exec("insert into employees (empname, jobid, branch_id) values (@p0, @p1, 1)", name, job);
            return db.Int("select max(empid) from employees");
        }

        /// <summary>
        /// Writes one orders row directly, with every column the report screens filter on. Zero
        /// defaults mean no customer, waiter, delivery man, station, address or representative. The
        /// bill value goes into debit, the amount paid into credit, added/servicecost hold the
        /// extra charge, and branch and bank are always 1.
        /// </summary>
        int Order(int processid, DateTime edate, double debit, double credit, double added = 0, int customerid = 0,
            int miterid = 0, int deliverier = 0, double vat = 0, int status = 0, double service = 0, int empid = 1,
            int station = 0, int address = 0, int custid = 0, int mndobid = 0)
        {
            // Arguments bind by position: processid to @p0 through mndobid to @p15, so the column
            // list and the argument list must stay in the same order.
            db.Exec("insert into orders (processid, edate, debit, credit, added, CustomerID, miterid, DeliverierID, Total_VAT, orderStatus, " +
                "servicecost, empid, stationid, deliveryaddressid, custid, mndobid, branchid, bankid) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, 1, 1)",
                processid, edate, debit, credit, added, customerid, miterid, deliverier, vat, status, service, empid, station, address, custid, mndobid);
            // The new order's id is taken as the highest orderid, under the same
            // no-concurrent-insert assumption as Employee.
            return db.Int("select max(orderid) from orders");
        }

        [Fact]
        public void SalesReportsScreenKeepsTheBranchFixedForAUserWithoutTheAllBranchesGrantAfterAShiftReport()
        {
            // a cashier without the grant signs in; going to a shift and back to a period keeps the station's branch
            int cashier = Employee("كاشير الفرع");
            // A login row is inserted straight into users for the new employee. checkuser then
            // signs in as that user, and Permissions loads that employee's grants, none of which
            // is the all-branches grant.
            db.Exec("insert into users (empid, loginname, loginpass) values (@p0, 'branchcashier', '1')", cashier);
            Assert.True(new users().checkuser("branchcashier", "1"));
            new users().Permissions(cashier);

            // The branch combo must start disabled for this user.
            using (salesreports f = Show(new salesreports()))
            {
                Assert.False(Get<ComboBox>(f, "sbranch").Enabled);
                // Switching to a shift and back to a period must re-enable the date picker without
                // unlocking the branch combo.
                Get<RadioButton>(f, "inashift").Checked = true;
                Get<RadioButton>(f, "inaperoid").Checked = true;
                Assert.False(Get<ComboBox>(f, "sbranch").Enabled);
                Assert.True(Get<DateTimePicker>(f, "d1").Enabled);
            }
        }

        [Fact]
        public void SuppliersCreditsScreenListsWhatIsOwedToOneSupplier()
        {
            // Opening credit 250 plus a 120.5 purchase bill with no lines gives the 370.5 the
            // screen must show as owed.
            int s = Supplier("مورد الائتمان", 250);
            new purchases().Send_bill(new SuppProcess { suppid = s, edate = new DateTime(2024, 3, 10), billsum = 120.5, notes = "" }, new BillItem[0]);
            Printouts.CloseReports();

            using (supps_credis f = Show(new supps_credis()))
            {
                // Ticking d_supp limits the report to one supplier. supp_id holds supplier ids as
                // its items, so the id is selected directly.
                Get<CheckBox>(f, "d_supp").Checked = true;
                Get<ComboBox>(f, "supp_id").SelectedItem = s;
                Press(f, "showaccs_Click");

                DataGridView g = Grid(f, "Purchasing_Qs_GV");
                // Exactly one row is expected: the chosen supplier with 250 + 120.5 = 370.5,
                // repeated in the i_tot total box.
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("مورد الائتمان", g.Rows[0].Cells["suppname"].Value);
                Assert.Equal(370.5, Convert.ToDouble(g.Rows[0].Cells["stock_col"].Value));
                Assert.Equal("370.5", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void WaitersScreenTotalsTheChecksStillOpenPerWaiter()
        {
            // Two checks are still open (credit 0) and one is fully paid (credit equals debit).
            // Only the open ones may be counted.
            int w = Employee("ويتر الصالة");
            Order(1, DateTime.Now, 110, 0, added: 10, miterid: w);
            Order(1, DateTime.Now, 55, 0, added: 5, miterid: w);
            Order(1, DateTime.Now, 70, 70, miterid: w);   // paid: not held

            using (Miters_reports f = Show(new Miters_reports()))
            {
                // button1_Click_1 is the handler that fills the current-checks report.
                Press(f, "button1_Click_1");

                DataGridView g = Grid(f, "delivery");
                // The row is found by waiter name, because earlier tests may leave other waiters'
                // checks in the grid.
                int r = Row(g, "deliver_man", "ويتر الصالة");
                // order_val 150 is the debits less their added charges, (110 − 10) + (55 − 5).
                // service 15 = 10 + 5, tot 165 = 110 + 55, and Count 2 excludes the paid check.
                Assert.Equal(new object[] { 150.0, 15.0, 165.0, 2 },
                    new[] { "order_val", "service", "tot", "Count" }.Select(c => g.Rows[r].Cells[c].Value).ToArray());
                Assert.Equal("تقرير الشيكات الحالية ", Text(f, "report_title"));
            }
        }

        [Fact]
        public void SalesVatInvoicesScreenListsTheTaxedOrdersOfThePeriod()
        {
            // A plain customer row, inserted directly, whose id is then taken as max(custid).
            db.Exec("insert into customers (custname, tel) values (@p0, '0100')", "عميل الضريبة");
            int c = db.Int("select max(custid) from customers");
            // Of these three orders, only the first is both taxed and inside May. The 50 order has
            // no VAT and the 228 order falls in June, so each of those tests one filter.
            Order(1, new DateTime(2023, 5, 10, 13, 0, 0), 114, 114, customerid: c, vat: 14);
            Order(1, new DateTime(2023, 5, 11), 50, 50, customerid: c);                // no tax
            Order(1, new DateTime(2023, 6, 1), 228, 228, customerid: c, vat: 28);      // after the period

            using (custs_vatBills f = Show(new custs_vatBills()))
            {
                // A 1–31 May period; the first order at 13:00 on 10 May lies inside it.
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2023, 5, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2023, 5, 31);
                Press(f, "showaccs_Click");

                // One row: debit 114 in stock_col, VAT 14 in Column2, and i_tot showing the VAT
                // total of 14.
                DataGridViewRow row = Assert.Single(Rows(f, "Purchasing_Qs_GV"));
                Assert.Equal("عميل الضريبة", row.Cells["suppname"].Value);
                Assert.Equal(114.0, row.Cells["stock_col"].Value);
                Assert.Equal(14.0, row.Cells["Column2"].Value);
                Assert.Equal("14", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void DeliveryMenScreenTotalsTheOrdersStillOutWithEachDeliveryMan()
        {
            // Status 4 marks orders still out with the delivery man and status 5 a delivered one.
            // The third order must therefore drop out.
            int d = Employee("طيار التوصيل");
            Order(5, DateTime.Now, 130, 0, deliverier: d, status: 4, service: 10);
            Order(5, DateTime.Now, 60, 0, deliverier: d, status: 4, service: 10);
            Order(5, DateTime.Now, 90, 90, deliverier: d, status: 5, service: 10);   // delivered

            using (Delivery_reports f = Show(new Delivery_reports()))
            {
                // Runs the report of orders currently out with delivery men.
                Press(f, "button1_Click_1");

                DataGridView g = Grid(f, "delivery");
                // The row is found by the employee id column, since the name sits in a different
                // column.
                int r = Row(g, "empid_col", d);
                // tot 190 = 130 + 60 and service 20 = 10 + 10. order_val 170 is tot less service,
                // and Count 2 leaves out the delivered order.
                Assert.Equal(new object[] { "طيار التوصيل", 170.0, 20.0, 190.0, 2 },
                    new[] { "deliver_man", "order_val", "service", "tot", "Count" }.Select(c => g.Rows[r].Cells[c].Value).ToArray());
            }
        }

        [Fact]
        public void AgentsScreenCountsEachAgentsCallCentreSalesOfThePeriod()
        {
            int a = Employee("موظف الكول سنتر");
            // The period runs from 3 April 15:00 to 4 April 09:00. The orders at 3 April 20:00 and
            // 4 April 00:00 fall inside it. The 5 April order is outside, and station 999 belongs
            // to no station of the branch, so only 150 + 75 = 225 over 2 orders is expected.
            Order(5, new DateTime(2022, 4, 3, 20, 0, 0), 150, 150, empid: a, station: Stationdata.StationID);
            Order(5, new DateTime(2022, 4, 4), 75, 75, empid: a, station: Stationdata.StationID);
            Order(5, new DateTime(2022, 4, 5), 40, 40, empid: a, station: Stationdata.StationID);  // after the period
            Order(5, new DateTime(2022, 4, 4), 99, 99, empid: a, station: 999);                     // no station of the branch

            using (Agents_reports f = Show(new Agents_reports()))
            {
                // The callcenter box must be ticked for the screen to count call-centre orders by
                // station.
                Get<CheckBox>(f, "callcenter").Checked = true;
                Get<DateTimePicker>(f, "d_1").Value = new DateTime(2022, 4, 3, 15, 0, 0);
                Get<DateTimePicker>(f, "d_2").Value = new DateTime(2022, 4, 4, 9, 0, 0);
                Press(f, "button1_Click");

                DataGridViewRow row = Assert.Single(Rows(f, "delivery"));
                Assert.Equal(new object[] { "موظف الكول سنتر", 225.0, 2 },
                    new[] { "deliver_man", "tot", "Count" }.Select(c => row.Cells[c].Value).ToArray());
            }
        }

        int Address(string area, int custid = 0)
        {
            db.Exec("insert into areas (areaname, branchid) values (@p0, 1)", area);
            db.Exec("insert into Delivery_address (custid, area, address) values (@p1, @p0, '')", db.Int("select max(areacode) from areas"), custid);
            return db.Int("select max(addresscode) from Delivery_address");
        }

        [Fact]
        public void DeliveryAreasScreenCountsTheOrdersAndValueOfEachArea()
        {
            // Two areas: one with two orders of 100 and 50.25 (150.25 in total) and one with a
            // single order of 30.
            int maadi = Address("المعادى"), nasr = Address("مدينة نصر");
            Order(5, DateTime.Now, 100, 100, address: maadi);
            Order(5, DateTime.Now, 50.25, 50.25, address: maadi);
            Order(5, DateTime.Now, 30, 30, address: nasr);

            using (delivery_areasStatics f = Show(new delivery_areasStatics()))
            {
                Press(f, "showaccs_Click");

                DataGridView g = Grid(f, "Result_GV");
                // Looks an area's row up by name in the suppname column and returns its value and
                // order count.
                Func<string, object[]> area = n => new[] { "expiredate_col", "quantity_col" }.Select(c => g.Rows[Row(g, "suppname", n)].Cells[c].Value).ToArray();
                Assert.Equal(new object[] { 150.25, 2 }, area("المعادى"));
                Assert.Equal(new object[] { 30.0, 1 }, area("مدينة نصر"));
                // The totals row carries 150.25 + 30 = 180.25 over 3 orders, and it must be the
                // grid's last row.
                Assert.Equal(new object[] { 180.25, 3 }, area("الاجمالى"));
                Assert.Equal("الاجمالى", g.Rows[g.Rows.Count - 1].Cells["suppname"].Value);
            }
        }

        void Log(int order, int emp, string note, DateTime at)
        {
            db.Exec("insert into custsdatalogs (orderid, empid, stationid, notes, orderdate, ordertime) values (@p0, @p1, 1, @p2, @p3, @p3)", order, emp, note, at);
        }

        [Fact]
        public void CancelledOrdersScreenListsEachCancelledOrderWithItsLastReasonAndAgent()
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3) values ('حسن', '0109', '', '')");
            int cust = db.Int("select max(custid) from Delivery_customers");
            int agent = Employee("موظفة المتابعة");
            // Status 6 is the cancelled order. It gets two log notes an hour apart, and the later
            // one must be shown as its reason.
            int cancelled = Order(5, DateTime.Now, 80, 0, status: 6, custid: cust);
            Log(cancelled, agent, "العميل لا يرد", new DateTime(2024, 3, 1, 10, 0, 0));
            Log(cancelled, agent, "العميل ألغى الطلب", new DateTime(2024, 3, 1, 11, 0, 0));
            // An order with status 10 for the same customer checks that only cancelled orders are
            // listed.
            Order(5, DateTime.Now, 60, 0, status: 10, custid: cust);   // returned, not cancelled

            using (uncompleted_orders f = Show(new uncompleted_orders()))
            {
                Press(f, "showaccs_Click");

                DataGridViewRow row = Assert.Single(Rows(f, "Result_GV"));
                // The single row holds the customer's name, the 11:00 note, the order id and the
                // agent who wrote that log.
                Assert.Equal(new object[] { "حسن", "العميل ألغى الطلب", cancelled, "موظفة المتابعة" },
                    new[] { "expiredate_col", "suppname", "quantity_col", "emp" }.Select(c => row.Cells[c].Value).ToArray());
            }
        }

        [Fact]
        public void EditedOrdersScreenListsTheOrdersEditedInThePeriodWithWhoEditedThem()
        {
            int cashier = Employee("كاشير التعديل");
            // Only this order is both logged with the edit note and inside August.
            int edited = Order(1, new DateTime(2021, 8, 9, 12, 0, 0), 145, 145);
            Log(edited, cashier, "تعديل الشيك", new DateTime(2021, 8, 9, 12, 30, 0));
            // The second order is logged in August but under a different note, and the third has
            // the edit note but is dated July. Both must be left out.
            Log(Order(1, new DateTime(2021, 8, 9), 20, 20), cashier, "تحت التعديل", new DateTime(2021, 8, 9));
            Log(Order(1, new DateTime(2021, 7, 1), 30, 30), cashier, "تعديل الشيك", new DateTime(2021, 7, 1));  // before the period

            using (edited_orders f = Show(new edited_orders()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2021, 8, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2021, 8, 31);
                Press(f, "showaccs_Click");

                DataGridViewRow row = Assert.Single(Rows(f, "Result_GV"));
                // The listed value is the order's debit, 145, and the name of the employee on its
                // log.
                Assert.Equal(new object[] { edited, 145.0, "كاشير التعديل" },
                    new[] { "orderid_col", "sum_col", "empname" }.Select(c => row.Cells[c].Value).ToArray());
            }
        }

        [Fact]
        public void RepresentativesCashierScreenTotalsEachRepresentativesSalesAndReturns()
        {
            db.Exec("insert into mndobins (mndobname) values (@p0)", "مندوب الكاشير");
            int m = db.Int("select max(mndobid) from mndobins");
            // Sales are process 5 and returns process 7. The 29 February 22:00 sale must count
            // with an end date of 29 February (2020 is a leap year), so the whole last day is in
            // the period. The 1 March sale is outside it.
            Order(5, new DateTime(2020, 2, 3), 100, 100, mndobid: m);
            Order(5, new DateTime(2020, 2, 29, 22, 0, 0), 50.5, 50.5, mndobid: m);
            Order(7, new DateTime(2020, 2, 10), 0, 20, mndobid: m);
            Order(5, new DateTime(2020, 3, 1), 70, 70, mndobid: m);   // after the period

            using (cashier_mndobinStatics f = Show(new cashier_mndobinStatics()))
            {
                Get<CheckBox>(f, "definedMndob").Checked = true;
                // mndobID holds representative ids as its items.
                Get<ComboBox>(f, "mndobID").SelectedItem = m;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2020, 2, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2020, 2, 29);
                Press(f, "showaccs_Click");

                DataGridViewRow[] rows = Rows(f, "Purchasing_Qs_GV");
                // With only this representative in the report, its row and the totals row must
                // hold the same figures: sales 100 + 50.5 = 150.5 over 2 bills and returns of 20
                // over 1.
                Assert.Equal(new object[] { "مندوب الكاشير", "الاجمالى" }, rows.Select(r => r.Cells["suppname"].Value).ToArray());
                foreach (DataGridViewRow r in rows)
                    Assert.Equal(new[] { 150.5, 2, 20, 1 },
                        new[] { "sales", "sales_count", "backedsaled", "backedsales_count" }.Select(c => Convert.ToDouble(r.Cells[c].Value)).ToArray());
            }
        }

        /// <summary>
        /// Adds a delivery customer with one phone number, plus an area and address of its own
        /// whose name is built from the customer's name.
        /// </summary>
        int DeliveryCustomer(string name, string tel)
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3) values (@p0, @p1, '', '')", name, tel);
            int c = db.Int("select max(custid) from Delivery_customers");
            Address("منطقة " + name, c);
            return c;
        }

        [Fact]
        public void DeliveryCustomersReportsScreenListsTheCustomersWithoutOrdersInThePeriod()
        {
            // The first customer ordered inside June 2019, the second only in January, and the
            // third never. Only the second and third should be listed.
            int active = DeliveryCustomer("نشط", "0111"), old = DeliveryCustomer("قديم", "0112");
            DeliveryCustomer("جديد", "0113");
            Order(5, new DateTime(2019, 6, 10), 90, 90, custid: active);
            Order(5, new DateTime(2019, 1, 5), 40, 40, custid: old);

            using (deliverycutomersReports f = Show(new deliverycutomersReports()))
            {
                // Index 2 picks the third kind of report in the item combo, the one listing
                // customers without orders in the period.
                Get<ComboBox>(f, "item").SelectedIndex = 2;
                Pick(f, "branchid", 1);
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2019, 6, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2019, 6, 30);
                Press(f, "showaccs_Click");

                DataGridView g = Grid(f, "Result_GV");
                // A customer with an order in the period must be absent (Row returns -1). The
                // older one shows its last order date, and the one that never ordered shows
                // DBNull.
                Assert.Equal(-1, Row(g, "custname", "نشط"));
                Assert.Equal("0112", g.Rows[Row(g, "custname", "قديم")].Cells["tel1"].Value);
                Assert.Equal(new DateTime(2019, 1, 5), g.Rows[Row(g, "custname", "قديم")].Cells["date"].Value);
                Assert.Equal(DBNull.Value, g.Rows[Row(g, "custname", "جديد")].Cells["date"].Value);
            }
        }

        [Fact]
        public void DeliveryCustomersDataScreenFindsCustomersByPhoneWithinAnArea()
        {
            // Searching by phone for "0555" must match the first customer inside tel1 (01055512)
            // and the second through the tel2 set here. The third customer's number does not
            // contain it.
            int majed = DeliveryCustomer("ماجد", "01055512"), samir = DeliveryCustomer("سمير", "0199");
            db.Exec("update Delivery_customers set tel2 = '0555999' where custid = @p0", samir);
            DeliveryCustomer("رامى", "0100");

            using (DeliveryCustsData f = Show(new DeliveryCustsData()))
            {
                Get<RadioButton>(f, "custtel").Checked = true;
                Set(f, "searchtext", "0555");
                Pick(f, "sbranchid", 1);
                Press(f, "search_btn_Click");
                // Names are sorted before comparing, because the test does not rely on the grid's
                // row order; result_Count must show 2.
                Assert.Equal(new[] { "سمير", "ماجد" }, Rows(f, "dataGridView1").Select(r => r.Cells["groupname"].Value.ToString()).OrderBy(n => n).ToArray());
                Assert.Equal("2", Text(f, "result_Count"));

                // sareaname holds area names as its items. Choosing the first customer's area
                // narrows the same phone search to that one customer.
                Get<ComboBox>(f, "sareaname").SelectedItem = "منطقة ماجد";
                Press(f, "search_btn_Click");
                DataGridViewRow row = Assert.Single(Rows(f, "dataGridView1"));
                Assert.Equal(new object[] { majed, "01055512" }, new[] { "custcode", "tel1_col" }.Select(c => row.Cells[c].Value).ToArray());
            }
        }

        [Fact]
        public void EmployeesItemsScreenTotalsWhatTheCashierSoldOfEachItemInItsDefaultUnit()
        {
            // item 701 sold in pieces (its default unit) and boxes of 6
            db.Exec("insert into units (unitname, quantity) values (@p0, 1)", "قطعة بيع");
            // The box unit holds 6 of the piece unit, and the piece is made the item's default
            // unit.
            db.Exec("insert into units (unitname, quantity) values (@p0, 6)", "علبة بيع");
            int piece = db.Int("select unitid from units where unitname=@p0", "قطعة بيع");
            int box = db.Int("select unitid from units where unitname=@p0", "علبة بيع");
            db.Exec("insert into items (itemcode, itemname, dunitid) values (701, @p0, @p1)", "صنف الكاشير", piece);
            // The compound row 701 ties the item to the compoundid used on the order lines.
            db.Exec("insert into compoundsdata (compoundid, itemcode) values (701, 701)");
            int cashier = Employee("كاشير الصنف", 3);
            int bill = Order(5, new DateTime(2018, 9, 9), 152.4, 152.4, empid: cashier);
            // Order leaves billno unset, so the bill gets number 1 here.
            db.Exec("update orders set billno = 1 where orderid = @p0", bill);
            const string line = "insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, discount) values (@p0, 701, 1, @p1, @p2, @p3, @p4)";
            // Two boxes at 60 and three pieces at 12 with discount 10. In the default unit this is
            // 2 × 6 + 3 = 15 pieces.
            db.Exec(line, bill, box, 2, 60, 0);
            db.Exec(line, bill, piece, 3, 12, 10);

            using (emps_items_statics f = Show(new emps_items_statics()))
            {
                Get<ComboBox>(f, "empid").SelectedItem = cashier;
                Press(f, "showaccs_Click");

                DataGridViewRow row = Assert.Single(Rows(f, "Purchasing_Qs_GV"));
                // Quantity is reported as 15 in the piece unit. The 152.4 value equals the order's
                // debit, and count 2 matches the bill's two lines.
                Assert.Equal(new object[] { "صنف الكاشير", 15.0, "قطعة بيع", 152.4, 2 },
                    new[] { "suppname", "quantity_col", "unit_col", "sum_col", "count_order" }.Select(c => row.Cells[c].Value).ToArray());
            }
        }
    }
}
