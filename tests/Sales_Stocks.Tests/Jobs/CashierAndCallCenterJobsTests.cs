// Jobs of the cash box screens (cash in/out, balance adjustment, balance count, transfer between
// cash boxes), the items screens (menu price list, reorder list), the raw-material consumption
// reports and the delivery follow-up screens, each opened as MainForm opens it and driven through
// its own controls and handlers against the SQL Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// xUnit gives every test of this class the same StandIn fixture, so rows made by one test stay
    /// for the next and tests may run in any order. For this reason the tests read a balance before
    /// they act and assert on the difference, and they look rows up by names that each test makes
    /// its own.
    /// </summary>
    public class CashierAndCallCenterJobsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// The second cash box is found by this name. It is created only when the lookup below
        /// finds nothing, so it is made once for each database and not once for each test.
        /// </summary>
        const string Box2 = "خزينة الصالة";
        readonly StandIn db;
        /// <summary>
        /// This is static because xUnit builds a new class instance for every test, and so runs the
        /// constructor again for each one. After the first run, the lookup in the constructor finds
        /// the box that run saved.
        /// </summary>
        static int box2;

        public CashierAndCallCenterJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // A zero from this lookup is taken to mean that no box of that name exists yet.
            box2 = db.Int("select bankid from banks where bankname=@p0", Box2);
            if (box2 == 0)
            {
                // the main cash box opens with 1000; a second box of the branch
                new banks().SaveStartValue(1, 1000);
                new banks().SendBank(new Bank { bankname = Box2, branchid = 1, notes = "" });
                box2 = db.Int("select bankid from banks where bankname=@p0", Box2);
            }
        }

        /// <summary>
        /// The balance is read through the program's own banks class, so each assertion checks the
        /// figure the screens themselves would show, not a sum written for the test.
        /// </summary>
        static double Balance(int bank) { return new banks().GetBankBalance(bank); }

        [Fact]
        public void CashInOut_DepositsIntoTheStationsCashBoxAndPrintsTheVoucher()
        {
            double before = Balance(1);
            // The tests open the same form in three ways: (false) for cash in/out, (true) for an
            // adjustment, and (false, true) for a count.
            using (banksmoves f = Show(new banksmoves(false)))
            {
                // The box combo starts on the station's cash box, whose id is 1.
                Assert.Equal("1", Get<ComboBox>(f, "bankid").Text);
                Set(f, "amount", "250");
                // The after-balance updates as soon as the amount is set. For example, a book
                // balance of 1000 plus 250 shows "1250". The comparison is against the double's
                // default ToString text.
                Assert.Equal((before + 250).ToString(), Text(f, "after_balance"));
                // The save happens inside Printed, which runs the handler and hands back the data
                // of the report it printed.
                var rep = Printed<Reports.bank_process>(() => Press(f, "save_Click"));

                DataRow v = Single(rep, "bank_move");
                Assert.Equal("ايداع بالخزينة", v["process"]);
                Assert.Equal("الخزينة الرئيسية", v["bankname"]);
                Assert.Equal(250.0, Convert.ToDouble(v["amount"]));
            }
            Assert.Equal(before + 250, Balance(1));
        }

        [Fact]
        public void CashAdjustment_F7TurnsItIntoAWithdrawalThatLowersTheBalance()
        {
            double before = Balance(1);
            using (banksmoves f = Show(new banksmoves(true)))
            {
                // Before F7 the adjustment adds to the box. After F7 it subtracts, so a balance of
                // 1250 would show 1220 once 30 is entered.
                Press(f, "banksmoves_KeyDown", new KeyEventArgs(Keys.F7));
                Assert.Equal("1", Get<ComboBox>(f, "bankid").Text);
                Set(f, "amount", "30");
                Assert.Equal((before - 30).ToString(), Text(f, "after_balance"));
                var rep = Printed<Reports.bank_process>(() => Press(f, "save_Click"));
                Assert.Equal(30.0, Convert.ToDouble(Single(rep, "bank_move")["amount"]));
            }
            Assert.Equal(before - 30, Balance(1));
            // The move is stored as an outamount of 30, not as a negative inamount.
            Assert.Equal(30, db.Int("select outamount from banksmoves where processid=21"));
        }

        [Fact]
        public void CashCount_MakesTheBookBalanceTheCountedAmount()
        {
            double before = Balance(1);
            using (banksmoves f = Show(new banksmoves(false, true)))
            {
                // In count mode the book-balance field is hidden.
                Assert.False(Get<TextBox>(f, "total_balance").Visible);
                // In count mode the amount is the counted total, not the change. If the book says
                // 1220 and 1260 is entered, the voucher prints 1260, the stored move is an
                // inamount of 40, and the book balance becomes 1260.
                Set(f, "amount", (before + 40).ToString());
                var rep = Printed<Reports.bank_process>(() => Press(f, "save_Click"));
                Assert.Equal(before + 40, Convert.ToDouble(Single(rep, "bank_move")["amount"]));
            }
            Assert.Equal(before + 40, Balance(1));
            Assert.Equal(40, db.Int("select inamount from banksmoves where processid=34"));
        }

        [Fact]
        public void CashTransfer_WaitsForTheReceivingBoxAndPrintsTheReceipt()
        {
            double before = Balance(1);
            using (banksTransfer f = Show(new banksTransfer()))
            {
                // The sending box defaults to the station's box 1. The receiving box is set by
                // writing its id as text into the combo.
                Assert.Equal("1", Get<ComboBox>(f, "outbankid").Text);
                Get<ComboBox>(f, "inbankid").Text = box2.ToString();
                Set(f, "amount", "100");
                var rep = Printed<Reports.banktransfer>(() => Press(f, "save_Click"));

                DataRow r = Single(rep, "banktranfer");
                Assert.Equal("الخزينة الرئيسية", r["outbank"]);
                Assert.Equal(Box2, r["inbank"]);
                Assert.Equal(100.0, Convert.ToDouble(r["amount"]));
            }
            // not received yet: both balances stay
            Assert.Equal(before, Balance(1));
            // The second box never had a start value, and a transfer that is not yet received adds
            // nothing to it.
            Assert.Equal(0, Balance(box2));
            // The pending transfer is kept as a row with recieved=0 until the other box accepts
            // it.
            Assert.Equal(1, db.Int("select count(*) from bankstransfers where inbankid=@p0 and amount=100 and recieved=0", box2));
        }

        /// <summary>
        /// This finds the piece unit by name, or inserts it with a quantity of 1 if it is missing.
        /// Every test that calls it therefore shares one unit row.
        /// </summary>
        static int Piece(StandIn db)
        {
            int u = db.Int("select unitid from units where unitname=@p0", "قطعة");
            if (u == 0)
            {
                db.Exec("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0)", "قطعة");
                u = db.Int("select unitid from units where unitname=@p0", "قطعة");
            }
            return u;
        }

        // a single-unit sale item of a new department and group, made as the program makes them
        item DepartmentItem(string depart, string name, double price, double requestq = 0)
        {
            // Every call makes a new department. Callers pass department names no other test uses,
            // so the name lookup on the next line finds exactly one row.
            new departs().SendDepart(new Department { departname = depart, notes = "" });
            int d = db.Int("select departid from departs where departname=@p0", depart);
            new groups().SendGroup(new group { groupname = depart + " - مجموعة", departid = d });
            // The group is found by its department, which holds only the group made just above.
            int g = db.Int("select groupcode from groups where departid=@p0", d);
            int u = Piece(db);
            // requestq is the reorder level that Items_order measures the stock against. unitstype
            // 0 makes the item single-unit.
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, unitstype = 0, requestq = requestq, requestunitid = u };
            x.units = new[] { new itemunit { unitid = u, price = price, barcode = "Auto..." } };
            // The item is read back from the database by what SendItem returns. This gives the
            // caller the itemcode, compoundid and unit ids the program assigned.
            return new items().GetItem(new items().SendItem(x));
        }

        [Fact]
        public void ItemsMenu_PrintsThePriceListOfTheChosenDepartmentsOnly()
        {
            item kunafa = DepartmentItem("قسم الحلويات", "كنافة", 45);
            // This second department's item must not show in the printed list, because only the
            // first department is picked.
            DepartmentItem("قسم المخبوزات", "عيش فينو", 2);
            using (Items_Menu f = Show(new Items_Menu()))
            {
                // The department radio limits the list to the departments picked in sdepart.
                // savecompontent_Click commits the pick before printing.
                Get<RadioButton>(f, "cDepart").Checked = true;
                Assert.NotEqual(-1, Pick(f, "sdepart", "قسم الحلويات"));
                Press(f, "savecompontent_Click");
                var rep = Printed<ItemsReports.SignlePriceList2col>(() => Press(f, "Print_list_Click"));

                Assert.Equal(new object[] { "كنافة" }, Rows(rep, "items").Select(r => r["itemname"]).ToArray());
                Assert.Equal(new object[] { "قسم الحلويات" }, Rows(rep, "departs").Select(r => r["departname"]).ToArray());
                // The price rows are searched by item code, so price rows of other items in the
                // report do not matter.
                DataRow price = Rows(rep, "itemsunits").Single(r => Convert.ToInt32(r["itemcode"]) == kunafa.itemcode);
                Assert.Equal(45.0, Convert.ToDouble(price["price"]));
            }
        }

        [Fact]
        public void ItemsOrder_ListsTheShortfallWithTheLastSuppliersPriceAndPrintsIt()
        {
            int u = Piece(db);
            // The item is made with a price of 5 and a reorder level of 10.
            int code = DepartmentItem("قسم التموين", "سكر معبأ", 5, 10).itemcode;
            // SendItem stores request unit 0 for a single-unit item; its unit is the piece
            db.Exec("update items set requestunitid=@p0 where itemcode=@p1", u, code);
            int supp = new suppliers().SendSupplier(new supplier { suppname = "شركة السكر", notes = "" });
            // bought 4 at a net 3 each today: 6 short of the reorder level, 18 to order
            int order = db.Int("insert into suppliersaccounts (supplierid, processid, edate) values (@p0, 1, @p1); select max(orderid) from suppliersaccounts", supp, DateTime.Today);
            db.Exec("insert into purchases (orderid, itemcode, stockid, unitid, inquantity, price, netprice) values (@p0, @p1, 1, @p2, 4, 3, 3)", order, code, u);

            using (Items_order f = Show(new Items_order()))
            {
                // This fills the grid with items below their reorder level, each with its last
                // supplier and net price.
                Press(f, "bind_supp_Click");
                DataGridView gv = Grid(f, "itemSuppsGV");
                Assert.Equal(1, gv.Rows.Count);
                // Requested is the level minus what was bought: 10 − 4 = 6. The cost is 6 × the
                // net price 3 = 18, as cost_label shows.
                Assert.Equal(6.0, Convert.ToDouble(gv.Rows[0].Cells["requested"].Value));
                Assert.Equal(3.0, Convert.ToDouble(gv.Rows[0].Cells["netprice"].Value));
                Assert.Equal("شركة السكر", gv.Rows[0].Cells["lastsupp"].Value);
                Assert.Equal("18", Text(f, "cost_label"));

                var rep = Printed<ItemsReports.item_orders>(() => Press(f, "Print_list_Click"));
                Assert.Equal("سكر معبأ", Single(rep, "itemsorders")["itemname"]);
            }
        }

        [Fact]
        public void ConsumedItems_ShowsTheRawMaterialsOfTheBranchsSoldMeals()
        {
            int u = Piece(db);
            item flour = DepartmentItem("قسم الخامات", "دقيق فاخر", 10);
            item pie = DepartmentItem("قسم الفطائر", "فطيرة مشلتت", 30);
            // a pie is made of a quarter of flour (its compound's one part); 8 pies on bill 1, 4 on an order never billed
            int cid = pie.compoundid;
            // The pie's compound has one part, which is pointed at the flour with a quantity of
            // 0.25.
            db.Exec("update compoundcompontents set itemcode=@p0, quantity=0.25 where compoundid=@p1", flour.itemcode, cid);
            // the cashier edition reports by the shifts opened in the period: today's shift
            int shift = db.Int("insert into shiftslog (shiftid, openstationid, openempid, opendate, opentime) values (1, @p0, 1, @p1, @p1); select max(shiftserial) from shiftslog", Stationdata.StationID, DateTime.Today);
            // Bill 1 holds 8 pies and bill 0 holds 4. Only the billed order counts: 8 × 0.25 = 2.
            // Counting both would give 3.
            foreach (int bill in new[] { 1, 0 })
            {
                int o = db.Int("insert into orders (billno, processid, edate, branchid, shiftsn) values (@p0, 3, @p1, 1, @p2); select max(orderid) from orders", bill, DateTime.Today, shift);
                db.Exec("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity) values (@p0, @p1, 1, @p2, @p3)", o, cid, u, bill == 1 ? 8 : 4);
            }

            using (consumed_items f = Show(new consumed_items()))
            {
                Press(f, "showaccs_Click");
                DataGridViewRow r = Assert.Single(Rows(f, "Compontents_Qs_GV"));
                Assert.Equal("دقيق فاخر", r.Cells["dataGridViewTextBoxColumn1"].Value);
                Assert.Equal(2.0, Convert.ToDouble(r.Cells["dataGridViewTextBoxColumn5"].Value));
                // The store column shows the name of stock 1, where the order lines were put.
                Assert.Equal("المخزن الرئيسى", r.Cells["dataGridViewTextBoxColumn4"].Value);

                var rep = Printed<ItemsReports.consumed_items>(() => Press(f, "print_report_Click"));
                Assert.Equal(2.0, Convert.ToDouble(Single(rep, "consumed_items")["q"]));
            }
        }

        [Fact]
        public void SynthesisConsumedItems_ShowsTheMaterialsProducedIntoItemsInThePeriod()
        {
            int u = Piece(db);
            item sugar = DepartmentItem("قسم خامات التصنيع", "سكر خام", 12);
            item jam = DepartmentItem("قسم المربات", "مربى مشمش", 40);
            // a jar of jam is made of 0.5 sugar (its compound's one part); 6 jars made today, 10 made last year
            int cid = jam.compoundid;
            // The jam's compound part becomes sugar with a quantity of 0.5 for each jar.
            db.Exec("update compoundcompontents set itemcode=@p0, quantity=0.5 where compoundid=@p1", sugar.itemcode, cid);
            // Two production rows are made, one today and one a year back. The date filter below
            // keeps only today's: 6 × 0.5 = 3, where both together would give 8.
            foreach (DateTime d in new[] { DateTime.Today, DateTime.Today.AddYears(-1) })
            {
                int t = db.Int("insert into taswya (processid, edate, notes) values (26, @p0, ''); select max(Processno) from taswya", d);
                db.Exec("insert into taswyaDetail (Processno, itemcode, stockid, unitid, outquantity) values (@p0, @p1, 1, @p2, @p3)", t, cid, u, d == DateTime.Today ? 6 : 10);
            }

            using (Synthesis_consumed_items f = Show(new Synthesis_consumed_items()))
            {
                // Ticking the period box makes the report use the two dates, here the last seven
                // days.
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = DateTime.Today.AddDays(-7);
                Get<DateTimePicker>(f, "end_date").Value = DateTime.Today;
                Press(f, "showaccs_Click");
                DataGridViewRow r = Assert.Single(Rows(f, "Compontents_Qs_GV"));
                Assert.Equal("سكر خام", r.Cells["dataGridViewTextBoxColumn1"].Value);
                Assert.Equal(3.0, Convert.ToDouble(r.Cells["dataGridViewTextBoxColumn5"].Value));

                var rep = Printed<ItemsReports.consumed_items>(() => Press(f, "print_report_Click"));
                Assert.Equal(3.0, Convert.ToDouble(Single(rep, "consumed_items")["q"]));
            }
        }

        [Fact]
        public void FollowupAllDeliveryOrders_ListsTheDeliveredOrdersOfThePeriodAndShowsAnOrdersTotals()
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3, notes) values (@p0, '0122334455', '', '', '')", "هانى فؤاد");
            int cust = db.Int("select custid from Delivery_customers where custname=@p0", "هانى فؤاد");
            // delivered today (100 + 15 delivery), delivered last month, still out for delivery
            string o = "insert into orders (billno, processid, edate, branchid, custid, EmpID, orderstatus, debit, servicecost) values (@p0, 3, @p1, 1, @p2, 1, @p3, @p4, 15); select max(orderid) from orders";
            // Only this order's id is kept, to check the detail panel later.
            int today = db.Int(o, 71, DateTime.Today, cust, 5, 115);
            // This order has the right status, but its date is a month back and falls outside the
            // period.
            db.Int(o, 72, DateTime.Today.AddMonths(-1), cust, 5, 60);
            // This order is dated today, but its status is 4 instead of 5.
            db.Int(o, 73, DateTime.Today, cust, 4, 40);

            using (Form f = Show(new CallCenter.FollowupAllDeliveryOrders()))
            {
                // The status is picked by the text the program shows for status 5.
                Assert.NotEqual(-1, Pick(f, "orderstatusSelect", orders.Order_Status[5]));
                Get<DateTimePicker>(f, "d1").Value = DateTime.Today;
                Get<DateTimePicker>(f, "d2").Value = DateTime.Today;
                Press(f, "show_peroid_Click");

                DataGridViewRow r = Assert.Single(Rows(f, "ordersGV"));
                Assert.Equal("71", r.Cells["billno_col"].Value.ToString());
                Assert.Equal("هانى فؤاد", r.Cells["custname_col"].Value);
                Assert.Equal("1", Text(f, "orders_Count"));
                // Clicking the show column loads the order into the detail fields. The subtotal
                // 100 is the debit 115 less the delivery 15.
                Cell(f, "ordersGV", "show_order_col", 0, "orders_CellClick");
                Assert.Equal(today.ToString(), Text(f, "order_no"));
                Assert.Equal("100", Text(f, "first_total"));
                Assert.Equal("15", Text(f, "servicecost"));
                Assert.Equal("115", Text(f, "end_sum"));
            }
        }

        [Fact]
        public void FollowupDeliveryOrders_DispatchesAReadyOrderToTheChosenDeliveryMan()
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3, notes) values (@p0, '0155667788', '', '', '')", "منى كمال");
            int cust = db.Int("select custid from Delivery_customers where custname=@p0", "منى كمال");
            db.Exec("insert into employees (empname, jobid, branch_id, i) values (@p0, 1, 1, 0)", "طيار حسن");
            int man = db.Int("select empid from employees where empname=@p0", "طيار حسن");
            // a ready order of the branch: 80 + 10 delivery
            int id = db.Int("insert into orders (billno, processid, edate, branchid, custid, EmpID, orderstatus, debit, servicecost) values (81, 3, @p0, 1, @p1, 1, 3, 90, 10); select max(orderid) from orders", DateTime.Today, cust);

            using (Form f = Show(new CallCenter.FollowupDeliveryOrders()))
            {
                // Ticking ready and running its handler lists the ready orders. Row gives -1 when
                // no row has the id.
                Get<CheckBox>(f, "ready").Checked = true;
                Press(f, "ready_Click");
                int row = Row(Grid(f, "orders"), "orderid_col", id);
                Assert.NotEqual(-1, row);
                Cell(f, "orders", "show_order_col", row, "orders_CellClick");
                Assert.Equal("80", Text(f, "first_total"));
                Assert.NotEqual(-1, Pick(f, "deliveryName", "طيار حسن"));
                // "the order went out for delivery"
                Answering(() => Press(f, "BsaveDelivery_Click"));

                // Once dispatched, the order leaves the ready list. In the database it now has
                // status 4 and the chosen delivery man.
                Assert.Equal(-1, Row(Grid(f, "orders"), "orderid_col", id));
            }
            Assert.Equal(4, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(man, db.Int("select deliverierid from orders where orderid=@p0", id));
        }

        [Fact]
        public void FinishDeliveryOrders_CollectsAnOrderOutForDeliveryIntoTheCashBoxOfTheOpenShift()
        {
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3, notes) values (@p0, '0111222333', '', '', '')", "رامى سعيد");
            int cust = db.Int("select custid from Delivery_customers where custname=@p0", "رامى سعيد");
            // this machine's open shift; an unpaid order out for delivery: 50 + 10 delivery
            int shift = db.Int("select min(shiftserial) from shiftslog where closed=0");
            if (shift == 0)
                shift = db.Int("insert into shiftslog (shiftid, openstationid, openempid, opendate, opentime) values (1, @p0, 1, @p1, @p1); select max(shiftserial) from shiftslog", Stationdata.StationID, DateTime.Today);
            db.Exec("insert into employees (empname, jobid, branch_id, i) values (@p0, 1, 1, 0)", "طيار سمير");
            int man = db.Int("select empid from employees where empname=@p0", "طيار سمير");
            // The order is a delivery order (OrderType 2), already out with this delivery man
            // (status 4), and unpaid, with a debit of 60 that includes 10 for delivery.
            int id = db.Int("insert into orders (billno, processid, OrderType, edate, branchid, custid, EmpID, deliverierid, orderstatus, debit, servicecost) values (91, 3, 2, @p0, 1, @p1, 1, @p2, 4, 60, 10); select max(orderid) from orders", DateTime.Today, cust, man);
            // The form reads the current shift from logs.ShiftSN. The finally block puts it back
            // to 0, so later tests start without a shift.
            logs.ShiftSN = shift;
            try
            {
                using (Form f = Show(new CallCenter.FinishDeliveryOrders()))
                {
                    int row = Row(Grid(f, "orders"), "orderid_col", id);
                    // Column24 of the grid shows the name of the order's delivery man.
                    Assert.Equal("طيار سمير", Grid(f, "orders").Rows[row].Cells["Column24"].Value);
                    Cell(f, "orders", "show_order_col", row, "orders_CellClick");
                    // the cash box dialog is saved with the station's box, then the "done" message
                    using (Timer t = new Timer { Interval = 100 })
                    {
                        // BsaveDelivery_Click shows modal dialogs that would block the test. The
                        // timer's ticks still run inside their message loops, and each tick saves
                        // the bank choice dialog and closes any other modal with OK. The form list
                        // is copied with ToArray first, because closing a form changes
                        // Application.OpenForms.
                        t.Tick += delegate
                        {
                            foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                                if (m is DeliveryChooseBankPaymentFrm) Press(m, "Save_Click"); else m.DialogResult = DialogResult.OK;
                        };
                        t.Start();
                        Press(f, "BsaveDelivery_Click");
                    }
                    // The collected order drops out of the list of orders out for delivery.
                    Assert.Equal(-1, Row(Grid(f, "orders"), "orderid_col", id));
                }
            }
            finally { logs.ShiftSN = 0; }
            // Collecting moves the order from status 4 to 5 and stamps it with the open shift.
            Assert.Equal(5, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(shift, db.Int("select shiftsn from orders where orderid=@p0", id));
            // paid in full into the station's cash box, counted in the shift
            Assert.Equal(60, db.Int("select credit from orders where orderid=@p0", id));
            Assert.Equal(1, db.Int("select bankid from orders where orderid=@p0", id));
        }
    }
}
