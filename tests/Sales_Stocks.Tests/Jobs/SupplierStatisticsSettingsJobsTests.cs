// Jobs of the suppliers' report screens, the statistics screens and the settings screens (stations,
// general settings), each opened as MainForm opens it and driven through its own controls and
// handlers against the SQL Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test opens a screen as the menu opens it, sets its controls by name, and calls its
    /// handlers through Ui. Data comes from the program's own save methods, or from SQL where the
    /// program has none.
    /// </summary>
    public class SupplierStatisticsSettingsJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;
        static readonly DateTime May1 = new DateTime(2024, 5, 1);
        static readonly DateTime May31 = new DateTime(2024, 5, 31);

        public SupplierStatisticsSettingsJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>
        /// Same as the supplier set-up of the moves tests, with an opening credit only. The name
        /// must be unique, since the id is read back by it.
        /// </summary>
        int Supplier(string name, double openCredit = 0)
        {
            suppliers s = new suppliers();
            supplier x = new supplier { suppname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" };
            s.SendSupplier(x);
            x.suppid = db.Int("select suppid from suppliers where suppname=@p0", name);
            x.credit = openCredit;
            s.SaveStartValue(x);
            return x.suppid;
        }

        /// <summary>
        /// Total_VAT is the bill's VAT. A bill saved without it is left out of the VAT screen's
        /// test.
        /// </summary>
        static void Purchase(int suppid, DateTime date, double sum, double vat = 0)
        {
            new purchases().Send_bill(new SuppProcess { suppid = suppid, edate = date, billsum = sum, Total_VAT = vat, notes = "" }, new BillItem[0]);
            Printouts.CloseReports();
        }

        static void Payment(int suppid, DateTime date, double amount)
        {
            new suppcashes().Send_Check(new SuppProcess { suppid = suppid, processid = 11, edate = date, debit = amount, bankid = 1, notes = "" });
            Printouts.CloseReports();
        }

        static void Period(Form f, DateTime from, DateTime to)
        {
            Get<DateTimePicker>(f, "strt_date").Value = from;
            Get<DateTimePicker>(f, "end_date").Value = to;
        }

        /// <summary>
        /// Checking d_supp limits the screen to one supplier. Pick returns -1 when the name is not
        /// in the combo box.
        /// </summary>
        static void PickSupplier(Form f, string name)
        {
            Get<CheckBox>(f, "d_supp").Checked = true;
            Assert.NotEqual(-1, Pick(f, "supp_name", name));
        }

        /// <summary>
        /// The grid's DataSource is cast to DataTable, so this throws for a grid bound to anything
        /// else.
        /// </summary>
        static DataRow[] Shown(Form f, string grid = "Purchasing_Qs_GV")
        {
            return ((DataTable)Grid(f, grid).DataSource).Rows.Cast<DataRow>().ToArray();
        }

        static double D(DataRow r, string col) { return Convert.ToDouble(r[col]); }

        /// <summary>
        /// The counter is static, so every item made by this class in the run gets a new code from
        /// 700 up, above the 601 and 602 the moves tests use.
        /// </summary>
        static int nextItem = 700;

        /// <summary>An item of its own piece unit (and its one-part compound, as the cashier sells it); returns its code and unit.</summary>
        int Item(string name, out int unit)
        {
            // The unit's name carries the item's name, so it is new each time; max(unitid) is then
            // taken as the unit just inserted. The compound row reuses the item code as its
            // compoundid with rq 1, which Sold relies on by passing the code as compoundid.
            int code = nextItem++;
            db.Exec("insert into units (unitname, quantity) values (@p0, 1)", "قطعة " + name);
            unit = db.Int("select max(unitid) from units");
            db.Exec("insert into items (itemcode, itemname, itemplace, dunitid) values (@p0, @p1, '', @p2)", code, name, unit);
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (@p0, @p0, 1, @p1)", code, unit);
            return code;
        }

        int Customer(string name)
        {
            db.Exec("insert into customers (custname) values (@p0)", name);
            return db.Int("select max(custid) from customers");
        }

        static BillItem Bought(int code, int unit, double q, double price)
        {
            return new BillItem { itemcode = code, unitid = unit, stockid = 1, quantity = q, price = price, netprice = price };
        }

        static SaleBill_Item Sold(int code, int unit, double q, double price, double discount = 0)
        {
            // netprice is price × (1 − discount / 100); for example, 25 at 10% gives 22.5.
            // unitnetprice is always 15, which the sales statistics test counts as the cost: 4 ×
            // 15 = 60.
            return new SaleBill_Item { compoundid = code, unitid = unit, stockid = 1, quantity = q, price = price, discountprcnt = discount, netprice = price * (1 - discount / 100), unitnetprice = 15 };
        }

        static void Sale(int cust, DateTime date, SaleBill_Item line)
        {
            // billsum is quantity × netprice, so the bill's header agrees with its one line.
            CustProcess bill = new CustProcess { Custid = cust, processid = (int)processes.SaleBill, edate = date, worth_date = date, billsum = line.quantity * line.netprice, notes = "" };
            new Sales().Send_bill(bill, new[] { line }, (int)Print_Papers.none);
        }

        /// <summary>Shows the statistics of every item for the period, as the item statistics screens do.</summary>
        static DataRow ShowItemInPeriod(Form f, DateTime from, DateTime to, string itemname)
        {
            // inperoid makes the screen use the period. Assert.Single fails when the item is
            // missing or appears in more than one row.
            Get<CheckBox>(f, "inperoid").Checked = true;
            Period(f, from, to);
            Press(f, "showaccs_Click");
            return Assert.Single(Shown(f), r => r["itemname"].ToString() == itemname);
        }

        [Fact]
        public void SupplierMovesScreenShowsTheChosenSuppliersBalancesForThePeriod()
        {
            // minb is the 100 opening plus the April bill, 150. maxb is 150 + 400 − 250 = 300.
            int s = Supplier("مورد الحركات", openCredit: 100);
            Purchase(s, new DateTime(2024, 4, 10), 50);
            Purchase(s, new DateTime(2024, 5, 10), 400);
            Payment(s, new DateTime(2024, 5, 12), 250);
            using (supps_moves f = Show(new supps_moves()))
            {
                // The dates are given reversed, end before start, so the test also covers the
                // handler's swap.
                Period(f, May31, May1);
                PickSupplier(f, "مورد الحركات");
                Press(f, "showaccs_Click");

                DataRow r = Shown(f).First(x => Convert.ToInt32(x["suppid"]) == s);
                Assert.Equal(150, D(r, "minb"));
                Assert.Equal(400, D(r, "sales"));
                Assert.Equal(250, D(r, "paid"));
                Assert.Equal(300, D(r, "maxb"));
                // the reversed dates were swapped
                Assert.Equal(May1, Get<DateTimePicker>(f, "strt_date").Value);
            }
        }

        [Fact]
        public void SupplierRecordsScreenListsTheSuppliersProcessesOfThePeriod()
        {
            int s = Supplier("مورد السجل");
            Purchase(s, new DateTime(2024, 4, 20), 70);
            Purchase(s, new DateTime(2024, 5, 3), 120);
            Payment(s, new DateTime(2024, 5, 4), 90);
            using (supps_reports f = Show(new supps_reports()))
            {
                Period(f, May1, May31);
                PickSupplier(f, "مورد السجل");
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f);
                // The April bill is outside the period. The May bill comes first with 120 in
                // credit, then the payment with 90 in debit.
                Assert.Equal(new[] { 120.0, 0 }, rows.Select(r => D(r, "credit")));
                Assert.Equal(new[] { 0, 90.0 }, rows.Select(r => D(r, "debit")));
            }
        }

        [Fact]
        public void PurchaseVatScreenListsTheBillsWithVatAndTotalsTheirVat()
        {
            int s = Supplier("مورد الضريبة");
            // Only the June bills with VAT are expected: the 80 bill has none, and the July bill
            // is outside the period. i_tot is 15 + 30 = 45.
            Purchase(s, new DateTime(2024, 6, 2), 115, vat: 15);
            Purchase(s, new DateTime(2024, 6, 9), 230, vat: 30);
            Purchase(s, new DateTime(2024, 6, 10), 80);
            Purchase(s, new DateTime(2024, 7, 1), 46, vat: 6);
            using (supps_vatBills f = Show(new supps_vatBills()))
            {
                Period(f, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30));
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f);
                Assert.Equal(new[] { 15.0, 30 }, rows.Select(r => D(r, "vat")));
                Assert.Equal(new[] { 115.0, 230 }, rows.Select(r => D(r, "tot")));
                Assert.Equal("45", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void CustomerStatisticsScreenRanksTheCustomersByTheValueOfTheirOrders()
        {
            foreach (string n in new[] { "عميل قليل", "عميل كثير" })
                db.Exec("insert into Delivery_customers (custname, tel1) values (@p0, @p1)", n, "0123");
            int few = db.Int("select custid from Delivery_customers where custname=@p0", "عميل قليل");
            int many = db.Int("select custid from Delivery_customers where custname=@p0", "عميل كثير");
            // "عميل كثير" has two orders, 100 + 25.5 = 125.5, so it ranks first with cc 2.
            foreach (object[] o in new[] { new object[] { few, 60.0 }, new object[] { many, 100.0 }, new object[] { many, 25.5 } })
                db.Exec("insert into orders (OrderType, custid, branchid, debit, edate) values (2, @p0, 1, @p1, @p2)", o[0], o[1], new DateTime(2024, 5, 5));
            using (custs_statics f = Show(new custs_statics()))
            {
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f);
                Assert.Equal(new[] { "عميل كثير", "عميل قليل" }, rows.Select(r => r["custname"].ToString()));
                Assert.Equal(125.5, D(rows[0], "tot"));
                Assert.Equal(2, Convert.ToInt32(rows[0]["cc"]));
            }
        }

        [Fact]
        public void PurchaseStatisticsScreenTotalsEachItemsPurchasesOfThePeriod()
        {
            int unit, code = Item("صنف مشترى", out unit);
            int s = Supplier("مورد الاحصاء");
            // Each entry is a month and a quantity, bought at 4 each. February gives 10 + 5 = 15
            // pieces worth 60; the March bill is outside the period.
            foreach (object[] b in new[] { new object[] { 2, 10.0 }, new object[] { 2, 5.0 }, new object[] { 3, 7.0 } })
            {
                double q = (double)b[1];
                new purchases().Send_bill(new SuppProcess { suppid = s, processid = (int)processes.PurchaseBill, edate = new DateTime(2023, (int)b[0], 15), billsum = q * 4, notes = "" }, new[] { Bought(code, unit, q, 4) });
                Printouts.CloseReports();
            }
            using (items_Purchases f = Show(new items_Purchases()))
            {
                DataRow r = ShowItemInPeriod(f, new DateTime(2023, 2, 1), new DateTime(2023, 2, 28), "صنف مشترى");
                Assert.Equal(15, D(r, "q"));
                Assert.Equal(60, D(r, "tot"));
                Assert.Equal("60", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void PurchaseReturnStatisticsScreenTotalsEachItemsReturnsOfThePeriod()
        {
            int unit, code = Item("صنف مرتد", out unit);
            int s = Supplier("مورد المرتجع");
            // Only October's return of 2 at 10 falls in the period, giving q 2 and tot 20;
            // November's is excluded.
            new purchasesRetrun().Send_PurchasRetrun(new SuppProcess { suppid = s, edate = new DateTime(2023, 10, 5), billsum = 20, notes = "" }, new[] { Bought(code, unit, 2, 10) });
            new purchasesRetrun().Send_PurchasRetrun(new SuppProcess { suppid = s, edate = new DateTime(2023, 11, 5), billsum = 10, notes = "" }, new[] { Bought(code, unit, 1, 10) });
            Printouts.CloseReports();
            using (PurchasesRetrunStatics f = Show(new PurchasesRetrunStatics()))
            {
                DataRow r = ShowItemInPeriod(f, new DateTime(2023, 10, 1), new DateTime(2023, 10, 31), "صنف مرتد");
                Assert.Equal(2, D(r, "q"));
                Assert.Equal(20, D(r, "tot"));
                Assert.Equal("20", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void SalesStatisticsScreenTotalsEachItemsSalesCostAndEarning()
        {
            int unit, code = Item("صنف مباع", out unit);
            int c = Customer("عميل الاحصاء");
            // In August, tot is 90 + 50 = 140 and cost is 60 + 30 = 90, so i_earn is 140 − 90 =
            // 50.
            Sale(c, new DateTime(2023, 8, 3), Sold(code, unit, 4, 25, 10));   // 90, cost 60
            Sale(c, new DateTime(2023, 8, 4), Sold(code, unit, 2, 25));       // 50, cost 30
            Sale(c, new DateTime(2023, 9, 1), Sold(code, unit, 7, 25));       // outside the period
            using (items_statics f = Show(new items_statics()))
            {
                DataRow r = ShowItemInPeriod(f, new DateTime(2023, 8, 1), new DateTime(2023, 8, 31), "صنف مباع");
                Assert.Equal(6, D(r, "q"));
                Assert.Equal(140, D(r, "tot"));
                Assert.Equal("140", Text(f, "i_tot"));
                Assert.Equal("50", Text(f, "i_earn"));
            }
        }

        [Fact]
        public void SalesReturnStatisticsScreenTotalsEachItemsReturnsOfThePeriod()
        {
            int unit, code = Item("صنف مرتجع بيع", out unit);
            int c = Customer("عميل المرتجع");
            DateTime d = new DateTime(2023, 12, 6);
            CustProcess ret = new CustProcess { Custid = c, processid = (int)processes.SaleRetrun, edate = d, worth_date = d, billsum = 24, notes = "" };
            // 3 pieces at 8 give tot 24, equal to the header's billsum.
            new SalesRetrun().Send_SaleRetrun(ret, new[] { Sold(code, unit, 3, 8) }, (int)Print_Papers.none);
            using (salesRetruns_statics f = Show(new salesRetruns_statics()))
            {
                DataRow r = ShowItemInPeriod(f, new DateTime(2023, 12, 1), new DateTime(2023, 12, 31), "صنف مرتجع بيع");
                Assert.Equal(3, D(r, "q"));
                Assert.Equal(24, D(r, "tot"));
                Assert.Equal("24", Text(f, "i_tot"));
            }
        }

        [Fact]
        public void StationsScreenChangesAStationsDefaultStore()
        {
            new stocks().SendStock(new stock { stockname = "مخزن الصالة", branchid = 1 });
            int store = db.Int("select stockid from stocks where stockname=@p0", "مخزن الصالة");
            using (Stationsdata f = Show(new Stationsdata()))
            {
                // Loads this computer's station into the editing fields. The check on "name"
                // confirms the main station's row was taken.
                Cell(f, "dataGridView1", 8, Row(Grid(f), 0, Stationdata.StationID));
                Assert.Equal("الجهاز الرئيسى", Text(f, "name"));
                Assert.NotEqual(-1, Pick(f, "stock", "مخزن الصالة"));
                Press(f, "save_Click");

                Station st = new Stationdata().GetStation(Stationdata.StationID);
                Assert.Equal(store, st.Dstockid);
                // Only the store is changed, so the station's bank must still be 1 after the save.
                // The code field back at "Auto" shows the form was reset after saving.
                Assert.Equal(1, st.Dbankid);
                Assert.Equal("Auto", Text(f, "code"));
            }
        }

        [Fact]
        public void PeriodComparisonScreenTotalsTheOrdersOfEachMonthLessReturns()
        {
            // Each entry is an order type, an amount and a month. January gives 100 − 30 = 70,
            // because the type 0 order is subtracted. March gives 50. The April order is outside
            // the period, so the total is 120 over 3 orders.
            foreach (object[] o in new[] { new object[] { 2, 100.0, 1 }, new object[] { 0, 30.0, 1 }, new object[] { 1, 50.0, 3 }, new object[] { 1, 80.0, 4 } })
                db.Exec("insert into orders (OrderType, branchid, debit, edate) values (@p0, 1, @p1, @p2)", o[0], o[1], new DateTime(2022, (int)o[2], 10));
            using (peroid_comparying f = Show(new peroid_comparying()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Period(f, new DateTime(2022, 1, 1), new DateTime(2022, 3, 31));
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f, "Result_GV");
                Assert.Equal(new[] { "شهر 1", "شهر 3", "الاجمالى" }, rows.Select(r => r["ee"].ToString()));
                Assert.Equal(new[] { 70.0, 50, 120 }, rows.Select(r => D(r, "tot")));
                Assert.Equal(new[] { 2, 1, 3 }, rows.Select(r => Convert.ToInt32(r["cc"])));
            }
        }

        [Fact]
        public void SurveyStatisticsScreenCountsTheAnswersOfEachChannel()
        {
            Surveys menus = new Surveys();
            menus.SendSurveyItem(new SurveyItem { SurveyItemName = "فيسبوك" });
            menus.SendSurveyItem(new SurveyItem { SurveyItemName = "صديق" });
            int facebook = db.Int("select surveyitemcode from surveyitems where surveyitemname=@p0", "فيسبوك");
            int friend = db.Int("select surveyitemcode from surveyitems where surveyitemname=@p0", "صديق");
            // Friend is answered once and facebook twice, so facebook comes first with cc 2.
            foreach (int menu in new[] { friend, facebook, facebook })
                new surveying().TakeSurvey(new Survey { SurveyMenuID = menu, brnachid = 1, Notes = "" });
            using (SurveyStatics f = Show(new SurveyStatics()))
            {
                Get<ComboBox>(f, "item").SelectedIndex = 3;       // by channel
                Get<ComboBox>(f, "comboBox2").SelectedIndex = 1;  // most answers first
                Press(f, "showaccs_Click");

                DataRow[] rows = Shown(f, "Result_GV");
                Assert.Equal(new[] { "فيسبوك", "صديق" }, rows.Select(r => r["ee"].ToString()));
                Assert.Equal(new[] { 2, 1 }, rows.Select(r => Convert.ToInt32(r["cc"])));
            }
        }

        [Fact]
        public void GeneralSettingsOfTheChosenBranchSaveAChangedSetting()
        {
            // as MainForm's Edition sets it for an edition with a cashier printer
            Sale_Stock.print_papers = new[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
            // The setting is flipped from its stored value, so the check after saving can only
            // pass if the save wrote it.
            bool before = new GeneralSetting().GetSets(1).MinceStockALlowed;
            // The branch dialog is answered by pressing its OK button, and the settings screen
            // opened next works on SelectBranch.BranchID.
            Answer(() => new SelectBranch().ShowDialog(), m => Press(m, "ok_Click"));
            Assert.Equal(1, SelectBranch.BranchID);
            using (GeneralSettings f = Show(new GeneralSettings()))
            {
                Assert.Contains("الفرع الرئيسى", Text(f, "title"));
                Get<CheckBox>(f, "allowStockMince").Checked = !before;
                Answering(() => Press(f, "save_Click"));

                Assert.Equal(!before, new GeneralSetting().GetSets(1).MinceStockALlowed);
            }
        }
    }
}
