// The second half of the report groups: each print method of the program runs on data in the
// SQL Server stand-in and the report it hands to the viewer (MainForm.ShowEditForm keeps the viewer
// form) must be of the right class, with its tables holding the rows of that data.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Every test in the class shares one StandIn instance through the xUnit class fixture, so rows
    /// left by one test stay for the next. Most tests therefore start by deleting from the tables
    /// their report reads, so that row counts and sums are exact.
    /// </summary>
    public class ReportsMoreTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        /// <summary>
        /// From and To set the period for the period reports, 10 to 20 March 2024. Test data places
        /// rows just before, inside and just after these days to check both bounds.
        /// </summary>
        static readonly DateTime From = new DateTime(2024, 3, 10);
        static readonly DateTime To = new DateTime(2024, 3, 20);

        public ReportsMoreTests(StandIn db)
        {
            this.db = db;
            // xUnit builds a new instance of the class for each test, so this sign-in runs before
            // every test, not once for the class.
            Session.SignIn();
        }

        // ---- helpers ----

        static string Title(ReportClass report)
        {
            // Each report checked here carries its heading in a one-row "title" table. Any other
            // row count fails the test before the text is read.
            DataTable t = Table(report, "title");
            Assert.Equal(1, t.Rows.Count);
            return t.Rows[0]["title"].ToString();
        }

        int Unit(string name, double quantity)
        {
            // The new id is taken as the largest unitid, which holds only while ids grow with each
            // insert and nothing else inserts between the two statements.
            db.Exec("insert into units (unitname, quantity) values (@p0, @p1)", name, quantity);
            return db.Int("select max(unitid) from units");
        }

        int Customer(string name)
        {
            // Every customer gets the same fixed phone value. Only the name and the returned id
            // matter to the tests.
            db.Exec("insert into customers (custname, tel) values (@p0, '0100')", name);
            return db.Int("select max(custid) from customers");
        }

        void Order(int processid, DateTime edate, double debit, double credit, int customerid = 0, int custid = 0,
            int mndobid = 0, double vat = 0, int branchid = 1)
        {
            // Employee and bank are fixed to 1. Zero for customerid, custid or mndobid leaves the
            // order unlinked to that party, and the branch defaults to 1.
            db.Exec("insert into orders (processid, edate, debit, credit, CustomerID, custid, mndobid, Total_VAT, branchid, empid, bankid) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, 1, 1)",
                processid, edate, debit, credit, customerid, custid, mndobid, vat, branchid);
        }

        static object[] Column(DataTable t, string name)
        {
            // Values come back in the table's own row order, unsorted. Callers that compare
            // without OrderBy depend on the order in which the report filled its rows.
            return t.Rows.Cast<DataRow>().Select(r => r[name]).ToArray();
        }

        // ---- price lists ----

        void PriceListItems(out int group1, out int group2)
        {
            // Items, their units, groups and departments are emptied so the price lists see only
            // the rows below. The units table is not emptied, which is why Unit returns ids by
            // maximum.
            db.Exec("delete from items"); db.Exec("delete from itemsunits"); db.Exec("delete from groups"); db.Exec("delete from departs");
            db.Exec("insert into departs (departname) values ('مشروبات')");
            int depart = db.Int("select max(departid) from departs");
            db.Exec("insert into groups (groupname, departid) values ('شاي', @p0)", depart);
            // The two groups share one department, so the department table of a one-group list
            // still holds a single row.
            group1 = db.Int("select max(groupcode) from groups");
            db.Exec("insert into groups (groupname, departid) values ('بن', @p0)", depart);
            group2 = db.Int("select max(groupcode) from groups");
            // The box unit has quantity 12 against 1 for the piece. Only item 101 is given a box
            // price below.
            int piece = Unit("قطعة", 1), box = Unit("كرتونة", 12);
            db.Exec("insert into items (itemcode, itemname, groupcode, departid, dunitid, i) values (101, 'شاي أخضر', @p0, @p1, @p2, 0)", group1, depart, piece);
            db.Exec("insert into items (itemcode, itemname, groupcode, departid, dunitid, i) values (102, 'بن محوج', @p0, @p1, @p2, 0)", group2, depart, piece);
            // Item 103 differs from 101 only by i = 1, and neither price list is expected to show
            // it.
            db.Exec("insert into items (itemcode, itemname, groupcode, departid, dunitid, i) values (103, 'صنف موقوف', @p0, @p1, @p2, 1)", group1, depart, piece);
            // Each unit row carries four prices: price, hprice, tprice and custprice. Which column
            // a list prints depends on the arguments passed to PrintPriceList.
            db.Exec("insert into itemsunits (unitcode, itemcode, unitid, price, hprice, tprice, custprice) values (1011, 101, @p0, 10, 9, 8, 11)", piece);
            db.Exec("insert into itemsunits (unitcode, itemcode, unitid, price, hprice, tprice, custprice) values (1012, 101, @p0, 110, 100, 90, 120)", box);
            db.Exec("insert into itemsunits (unitcode, itemcode, unitid, price, hprice, tprice, custprice) values (1021, 102, @p0, 50, 45, 40, 55)", piece);
        }

        [Fact]
        public void PriceList_OneColumnWholesale_ListsShownItemsWithTheirWholesalePrices()
        {
            int g1, g2;
            PriceListItems(out g1, out g2);

            var rep = Printed<Sales_Stocks.ItemsReports.SinglePriceList>(
                () => new item_moves().PrintPriceList(1, 2, false, false, false, false));

            // The items table is sorted before comparing because its row order is not part of what
            // is checked.
            Assert.Equal(new object[] { 101, 102 }, Column(Table(rep, "items"), "itemcode").OrderBy(x => x).ToArray());
            DataTable units = Table(rep, "itemsunits");
            // Sorted by unitcode, the rows 1011, 1012 and 1021 carry the tprice values 8, 90 and
            // 40 in their price column. The box row of item 101 stays in this list.
            Assert.Equal(new object[] { 8.0, 90.0, 40.0 }, units.Rows.Cast<DataRow>().OrderBy(r => r["unitcode"]).Select(r => r["price"]).ToArray());
            // Both groups appear because this call passes no group, unlike the two-column test,
            // which passes g1.
            Assert.Equal(2, Table(rep, "groups").Rows.Count);
            Assert.Equal("قائمة أسعار جملة", Title(rep));
        }

        [Fact]
        public void PriceList_TwoColumnsOfOneGroup_KeepsDefaultUnitsAndTheGroupOnly()
        {
            int g1, g2;
            PriceListItems(out g1, out g2);

            // The extra last argument g1 limits the item and group tables to the first group.
            var rep = Printed<Sales_Stocks.ItemsReports.TwoPriceList2col>(
                () => new item_moves().PrintPriceList(0, 4, true, false, true, false, g1));

            Assert.Equal(new object[] { 101 }, Column(Table(rep, "items"), "itemcode"));
            // every item's default unit only: the box of item 101 is left out
            Assert.Equal(new object[] { 1011, 1021 }, Column(Table(rep, "itemsunits"), "unitcode").OrderBy(x => x).ToArray());
            Assert.Equal(new object[] { "شاي" }, Column(Table(rep, "groups"), "groupname"));
            Assert.Equal(new object[] { "مشروبات" }, Column(Table(rep, "departs"), "departname"));
            Assert.Equal("قائمة أسعار تجزئة", Title(rep));
        }

        // ---- barcodes ----

        static SaleBill_Item Label(string item, string code, double price, double quantity, string expire)
        {
            // The stock field carries the barcode digits. The report prints them wrapped in
            // asterisks, as the next test shows.
            SaleBill_Item x = new SaleBill_Item();
            x.item = item; x.stock = code; x.price = price; x.quantity = quantity; x.expiredate = expire;
            return x;
        }

        [Fact]
        public void Barcodes_WithExpiry_FillLabelRowsColumnByColumn()
        {
            // A quantity of 3 gives three labels. They fill row 1 at columns 1 and 2, then row 2
            // at column 1, and row 2 leaves sanf2 empty.
            var rep = Printed<Sales_Stocks.barcode.expire_5_13_barcodes>(() => new Print_Barcodes().PrintBarcode(2, 4, true,
                Label("عصير", "6221", 7.5, 3, "2025/06")));

            DataTable bar = Table(rep, "bar");
            Assert.Equal(2, bar.Rows.Count);
            // Rows are ordered by "auto" to recover the order in which the labels were filled.
            // First and Last are the two rows counted just above.
            DataRow first = bar.Rows.Cast<DataRow>().OrderBy(r => r["auto"]).First(), second = bar.Rows.Cast<DataRow>().OrderBy(r => r["auto"]).Last();
            Assert.Equal(new object[] { "عصير", "*6221*", 7.5, "2025/06", "عصير", "*6221*" },
                new[] { first["sanf1"], first["barcode1"], first["price1"], first["expire1"], first["sanf2"], first["barcode2"] });
            Assert.Equal("عصير", second["sanf1"]);
            Assert.Equal(DBNull.Value, second["sanf2"]);
        }

        [Fact]
        public void Barcodes_EditionWithoutExpiry_PrintsThePlainLayoutAndClearsEarlierLabels()
        {
            // The earlier print leaves label rows behind, so the next print must clear them.
            // Otherwise "bar" would hold more than the one new row.
            new Print_Barcodes().PrintBarcode(1, 4, false, Label("قديم", "1", 1, 2, ""));
            // This edition setting switches off expiry printing, so the plain layout is expected
            // even though the call passes true for expiry.
            new Versions("Expire_date=false");

            var rep = Printed<Sales_Stocks.barcode.ba_5_13_print>(() => new Print_Barcodes().PrintBarcode(1, 4, true,
                Label("لبن", "6222", 12, 1, "2025/01")));

            Assert.Equal(new object[] { "لبن" }, Column(Table(rep, "bar"), "sanf1"));
        }

        // ---- cash boxes ----

        static BankProcess Move(int processid, DateTime edate, double amount)
        {
            // Every move goes to bank 1 with empty notes. Only the process id, date and amount
            // vary between tests.
            BankProcess x = new BankProcess();
            x.bankid = 1; x.processid = processid; x.edate = edate; x.amount = amount; x.notes = "";
            return x;
        }

        [Fact]
        public void CashBoxDeposit_SavesAndPrintsItsVoucher()
        {
            db.Exec("delete from banksmoves");

            // Process 19 is the deposit. The report takes its process text and bank name from the
            // stored data, and the second argument becomes the title.
            var rep = Printed<Sales_Stocks.Reports.bank_process>(
                () => new bankmoves().Send_move(Move(19, new DateTime(2024, 3, 5), 500), "إيصال ايداع"));

            DataRow row = Table(rep, "bank_move").Rows.Cast<DataRow>().Single();
            Assert.Equal("ايداع بالخزينة", row["process"]);
            Assert.Equal("الخزينة الرئيسية", row["bankname"]);
            Assert.Equal(500.0, row["amount"]);
            Assert.Equal("إيصال ايداع", Title(rep));
        }

        [Fact]
        public void CashBoxCount_PrintsTheCountedBalanceAndStoresTheSurplus()
        {
            db.Exec("delete from banksmoves");
            // A first deposit of 500 gives the box a balance before it is counted. Its empty title
            // shows that Send_move is also used only to save.
            new bankmoves().Send_move(Move(19, new DateTime(2024, 3, 5), 500), "");

            // Process 34 is a count of 1000. The voucher prints the counted 1000, while the stored
            // row keeps the surplus 1000 − 500 = 500 as inamount.
            var rep = Printed<Sales_Stocks.Reports.bank_process>(
                () => new bankmoves().Send_move(Move(34, new DateTime(2024, 3, 6), 1000), "جرد"));

            Assert.Equal(1000.0, Table(rep, "bank_move").Rows[0]["amount"]);
            Assert.Equal(500, db.Int("select inamount from banksmoves where processid=34"));
        }

        [Fact]
        public void CashBoxStatement_ListsTheMovesOfThePeriodAfterTheOpeningBalance()
        {
            // Orders and transfers are cleared as well as moves, so that the statement and its
            // opening balance come from the three moves below.
            db.Exec("delete from banksmoves"); db.Exec("delete from orders"); db.Exec("delete from bankstransfers");
            var moves = new bankmoves();
            // The 500 deposit on 1 March falls before From and only forms the opening balance. The
            // 200 withdrawal (process 20) on 15 March is the one row in the period, and the 50 on
            // 25 March falls after To and is dropped.
            moves.Send_move(Move(19, new DateTime(2024, 3, 1), 500), "");
            moves.Send_move(Move(20, new DateTime(2024, 3, 15), 200), "");
            moves.Send_move(Move(19, new DateTime(2024, 3, 25), 50), "");

            var rep = Printed<Sales_Stocks.Reports.banks_records>(() => moves.PrintBankMoves_Peroid(1, From, To, true));

            DataRow row = Table(rep, "bankrecords").Rows.Cast<DataRow>().Single();
            Assert.Equal("سحب من الخزينة", row["process"]);
            Assert.Equal(200.0, row["outamount"]);
            // The opening total is compared as text, so the numeric type of the "tot" column does
            // not matter.
            Assert.Equal("500", Table(rep, "peroid_static").Rows[0]["tot"].ToString());
            // The title holds From written as year/month/day without leading zeros.
            Assert.Contains("2024/3/10", Title(rep));
        }

        [Fact]
        public void CashBoxDetailedStatement_ListsEachMoveOfThePeriod()
        {
            db.Exec("delete from banksmoves"); db.Exec("delete from orders"); db.Exec("delete from bankstransfers");
            var moves = new bankmoves();
            // Here the period holds two moves, a withdrawal of 200 on 12 March and a deposit of 70
            // on 14 March. The detailed statement gives each its own row, in date order, with zero
            // in the unused column.
            moves.Send_move(Move(19, new DateTime(2024, 3, 1), 500), "");
            moves.Send_move(Move(20, new DateTime(2024, 3, 12), 200), "");
            moves.Send_move(Move(19, new DateTime(2024, 3, 14), 70), "");

            var rep = Printed<Sales_Stocks.Reports.banks_records>(() => moves.PrintBankMoves_Detailed_Peroid(1, From, To, true));

            DataTable rows = Table(rep, "bankrecords");
            Assert.Equal(new object[] { 0.0, 70.0 }, Column(rows, "inamount"));
            Assert.Equal(new object[] { 200.0, 0.0 }, Column(rows, "outamount"));
            Assert.Equal("500", Table(rep, "peroid_static").Rows[0]["tot"].ToString());
        }

        [Fact]
        public void CashBoxTransfer_SavesAndPrintsTheTransferVoucher()
        {
            // A second box is saved through SendBank, and its id is taken as the largest bankid.
            Bank second = new Bank();
            second.bankname = "خزينة الفرع"; second.branchid = 1; second.notes = "";
            new banks().SendBank(second);
            int secondId = db.Int("select max(bankid) from banks");
            BankTransfer t = new BankTransfer();
            t.outbankid = 1; t.inbankid = secondId; t.amount = 300; t.edate = new DateTime(2024, 3, 7); t.notes = "عهدة";

            var rep = Printed<Sales_Stocks.Reports.banktransfer>(() => new banks_Transfers().Send_Transfer(t, "تحويل نقدية"));

            DataRow row = Table(rep, "banktranfer").Rows.Cast<DataRow>().Single();
            // A new transfer is printed as not yet received, with both box names looked up from
            // their ids.
            Assert.Equal(new object[] { "الخزينة الرئيسية", "خزينة الفرع", 300.0, "عهدة", false },
                new[] { row["outbank"], row["inbank"], row["amount"], row["notes"], row["recieved"] });
            Assert.Equal("تحويل نقدية", Title(rep));
        }

        // ---- delivery ----

        [Fact]
        public void DeliveryAreas_PrintsTheBranchAreasLeavingHiddenOnesOut()
        {
            // Areas are cleared so that the largest areacode below is the second area saved.
            db.Exec("delete from areas");
            var areas = new deliveryareas();
            DeliveryArea a = new DeliveryArea();
            a.areaname = "المعادى"; a.deliveryCost = 15; a.deliveryTimeM = 30; a.branchid = 1;
            // The same DeliveryArea object is saved twice with only the name changed. The second
            // area is then hidden, which leaves one row in the report.
            areas.SendArea(a);
            a.areaname = "حلوان";
            areas.SendArea(a);
            areas.HideArea(db.Int("select max(areacode) from areas"));

            var rep = Printed<Sales_Stocks.Cashier_Delivery_System.delivery_areasRep>(
                () => areas.PrintBranch_Areas(1, false, "الفرع الرئيسى"));

            DataRow row = Table(rep, "d_Area").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "المعادى", 15.0, "الفرع الرئيسى" }, new[] { row["areaname"], row["deliveryCost"], row["branchname"] });
            // The title is a fixed heading, then " \n ", then the branch name passed as the last
            // argument.
            Assert.Equal("مناطق التوصل لخدمة الديلفرى \n الفرع الرئيسى", Title(rep));
        }

        void DeliveryCustomersWithOrders(out int ali, out int omar)
        {
            // Only the first delivery customer has orders inside the period, on 11 and 18 March.
            // The second customer's one order on 25 March falls after To.
            db.Exec("delete from orders"); db.Exec("delete from Delivery_customers");
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3) values ('علي', '0101', '', '')");
            ali = db.Int("select max(custid) from Delivery_customers");
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3) values ('عمر', '0102', '', '')");
            omar = db.Int("select max(custid) from Delivery_customers");
            Order(5, new DateTime(2024, 3, 11), 120, 120, custid: ali);
            Order(5, new DateTime(2024, 3, 18), 80, 80, custid: ali);
            Order(5, new DateTime(2024, 3, 25), 60, 60, custid: omar);
        }

        [Fact]
        public void DeliveryCustomers_WithOrders_CountsEachCustomersOrdersInThePeriod()
        {
            int ali, omar;
            DeliveryCustomersWithOrders(out ali, out omar);

            var rep = Printed<Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots>(
                () => new deliveryCustomersRepoter().PrintdeliveryCustomersRepoter(1, From, To, true, 1, 0, "الديلفرى"));

            DataRow row = Table(rep, "deliveryCustomersRepots").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "علي", "الفرع الرئيسى", 2 }, new[] { row["custname"], row["branchname"], row["count"] });
            Assert.Equal("الديلفرى \n تقرير العملاء ذوى الطلبات \n  فى الفترة من 2024/3/10 إلى 2024/3/20", Title(rep));
        }

        [Fact]
        public void DeliveryCustomers_Orders_ListsEachOrderOnTheSecondLayout()
        {
            int ali, omar;
            DeliveryCustomersWithOrders(out ali, out omar);

            // Report type 3 lists each order on its own row and expects the second layout class.
            var rep = Printed<Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots2>(
                () => new deliveryCustomersRepoter().PrintdeliveryCustomersRepoter(1, From, To, true, 3, 0, "الديلفرى"));

            DataTable rows = Table(rep, "deliveryCustomersRepots");
            Assert.Equal(new object[] { "علي", "علي" }, Column(rows, "custname"));
            // In this layout the empname column carries each order's amount, 120 and then 80, in
            // the order of the order dates.
            Assert.Equal(new object[] { 120.0, 80.0 }, Column(rows, "empname"));
        }

        // ---- representatives ----

        int Representative(string name)
        {
            // The new representative's id is taken as the largest mndobid.
            db.Exec("insert into mndobins (mndobname) values (@p0)", name);
            return db.Int("select max(mndobid) from mndobins");
        }

        [Fact]
        public void RepresentativesCashierTotals_MarketEdition_PrintSalesAndReturnsPerRepresentative()
        {
            db.Exec("delete from orders");
            int m = Representative("سامح");
            // Two sales (process 5) of 100 and 50 give a total of 150 over 2 orders. The return
            // (process 7) of 30 counts once, and the 999 sale on 22 March falls after To.
            Order(5, new DateTime(2024, 3, 11), 100, 100, mndobid: m);
            Order(5, new DateTime(2024, 3, 12), 50, 50, mndobid: m);
            Order(7, new DateTime(2024, 3, 13), 0, 30, mndobid: m);
            Order(5, new DateTime(2024, 3, 22), 999, 999, mndobid: m);
            // This edition setting selects the market layout. The finally block turns it off again
            // so that later tests see the default even when an assertion fails.
            new Versions("MarketCashInsteadOfCashier=true");
            try
            {
                var rep = Printed<Sales_Stocks.mndobin.market_mndobin>(
                    () => new mndobinsRpts().PrintCashiermndobinMoves(From, To, 0, 0, "كل الوسطاء"));

                DataRow row = Table(rep, "market_mndobin").Rows.Cast<DataRow>().Single();
                // Counts pass through Convert.ToInt32 so the test does not depend on the numeric
                // type of the count columns.
                Assert.Equal(new object[] { "سامح", 150.0, 2, 30.0, 1 },
                    new[] { row["ee"], row["tot"], Convert.ToInt32(row["cc"]), row["retruntot"], Convert.ToInt32(row["retruntcc"]) });
                Assert.Contains("كل الوسطاء", Title(rep));
            }
            finally
            {
                new Versions("MarketCashInsteadOfCashier=false");
            }
        }

        [Fact]
        public void RepresentativeCustomerMoves_PrintSalesAndPaymentsOfTheRepresentativesCustomers()
        {
            db.Exec("delete from orders");
            int m = Representative("حسن"), other = Representative("خالد");
            int c = Customer("مؤسسة النور"), d = Customer("محل آخر");
            // Process 3 is a sale of 200 and process 13 a payment of 80 for the representative's
            // customer. The 400 sale belongs to the other representative's customer, so it is left
            // out.
            Order(3, new DateTime(2024, 3, 11), 200, 0, customerid: c, mndobid: m);
            Order(13, new DateTime(2024, 3, 12), 0, 80, customerid: c, mndobid: m);
            Order(3, new DateTime(2024, 3, 12), 400, 0, customerid: d, mndobid: other);

            var rep = Printed<Sales_Stocks.Reports.Summary_reports.mndobinmoves>(
                () => new mndobinsRpts().PrintmndobinMoves(From, To, m, 0, false, 0, false, "حركة عملاء"));

            DataRow row = Table(rep, "custmoves").Rows.Cast<DataRow>().Single();
            // With no returns in the data, backedsales stays null rather than zero.
            Assert.Equal(new object[] { "مؤسسة النور", 200.0, 80.0, DBNull.Value }, new[] { row["custname"], row["sales"], row["paid"], row["backedsales"] });
        }

        [Fact]
        public void RepresentativeRecords_PrintTheRepresentativesOrdersOfThePeriod()
        {
            db.Exec("delete from orders");
            int m = Representative("ماجد"), other = Representative("وليد");
            int c = Customer("شركة الأمل");
            // Of this representative's orders only the 300 sale and the 100 payment fall in the
            // period, since the 700 sale is dated 21 March. The 900 sale belongs to the other
            // representative.
            Order(3, new DateTime(2024, 3, 11), 300, 0, customerid: c, mndobid: m);
            Order(13, new DateTime(2024, 3, 19), 0, 100, customerid: c, mndobid: m);
            Order(3, new DateTime(2024, 3, 21), 700, 0, customerid: c, mndobid: m);
            Order(3, new DateTime(2024, 3, 12), 900, 0, customerid: c, mndobid: other);

            var rep = Printed<Sales_Stocks.Reports.Summary_reports.mndobin_records>(
                () => new mndobinsRpts().Printmndobinlogs(false, From, To, true, m, "ماجد", c, "شركة الأمل", true, 0, "", false));

            DataTable acc = Table(rep, "agentacc");
            Assert.Equal(new object[] { 300.0, 0.0 }, Column(acc, "debit"));
            Assert.Equal(new object[] { 0.0, 100.0 }, Column(acc, "credit"));
            DataRow head = Table(rep, "agentsdata").Rows.Cast<DataRow>().Single();
            Assert.Equal("شركة الأمل", head["suppname"]);
            // The period header starts with the representative's name, then a newline and the
            // customer line.
            Assert.StartsWith("ماجد\nعميل : شركة الأمل", head["peroid"].ToString());
            Assert.Equal(0, Table(rep, "agentbills").Rows.Count);
        }

        // ---- VAT ----

        [Fact]
        public void SalesVatBills_PrintTaxedOrdersUpToTheEndOfTheLastDay()
        {
            db.Exec("delete from orders");
            int c = Customer("عميل ضريبي");
            // The taxed sale at 18:30 on the To day is included, so the period runs to the end of
            // that day. The untaxed sale and the sale on 21 March are left out.
            Order(3, new DateTime(2024, 3, 20, 18, 30, 0), 114, 0, customerid: c, vat: 14);
            Order(3, new DateTime(2024, 3, 15), 100, 0, customerid: c, vat: 0);
            Order(3, new DateTime(2024, 3, 21), 57, 0, customerid: c, vat: 7);

            var rep = Printed<Sales_Stocks.Reports.Summary_reports.cust_vatBills>(() => new salevatbills().Print(From, To));

            DataRow row = Table(rep, "custvatbills").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "عميل ضريبي", "فاتورة مبيعات", 114.0, 14.0 }, new[] { row["agentname"], row["process"], row["debit"], row["vat"] });
            Assert.Equal("فواتير القيمة المضافة \n  فى الفترة من 2024/3/10 إلى 2024/3/20", Title(rep));
        }

        [Fact]
        public void PurchaseVatBills_PrintTaxedSupplierBillsOfThePeriod()
        {
            // Only supplier accounts are cleared. Suppliers stay, so the new supplier's id is
            // taken by maximum.
            db.Exec("delete from suppliersaccounts");
            db.Exec("insert into suppliers (suppname) values ('مورد الورق')");
            int s = db.Int("select max(suppid) from suppliers");
            // Bill 77 at 09:00 on the From day is included. Bill 78 carries no VAT and bill 79 is
            // dated 9 March, so both are left out.
            db.Exec("insert into suppliersaccounts (supplierid, processid, edate, credit, Total_VAT, billno) values (@p0, 1, @p1, 228, 28, 77)", s, new DateTime(2024, 3, 10, 9, 0, 0));
            db.Exec("insert into suppliersaccounts (supplierid, processid, edate, credit, Total_VAT, billno) values (@p0, 1, @p1, 100, 0, 78)", s, new DateTime(2024, 3, 12));
            db.Exec("insert into suppliersaccounts (supplierid, processid, edate, credit, Total_VAT, billno) values (@p0, 1, @p1, 57, 7, 79)", s, new DateTime(2024, 3, 9));

            var rep = Printed<Sales_Stocks.Reports.Summary_reports.supp_vatBills>(() => new purchaseVatBills().Print(From, To));

            DataRow row = Table(rep, "custvatbills").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "مورد الورق", 77, 228.0, 28.0 }, new[] { row["agentname"], row["billno"], row["tot"], row["vat"] });
            Assert.Equal("فواتير مشتريات القيمة المضافة \n  فى الفترة من 2024/3/10 إلى 2024/3/20", Title(rep));
        }

        // ---- rentals ----

        int RentedFile(int custid, string name, DateTime lastPay, double cost, bool closed = false, bool maintenance = false)
        {
            // Each file is saved as rented, with period 1. Only the last paid date, the cost and
            // the closed and maintenance flags vary.
            db.Exec("insert into machinesfiles (custid, fileNO, filename, fileCode, Renting, peroid, cost, lastPayDate, closed, maintenanceRequired) " +
                "values (@p0, 1, @p1, 'F', 1, 1, @p2, @p3, @p4, @p5)", custid, name, cost, lastPay, closed, maintenance);
            return db.Int("select max(fileid) from machinesfiles");
        }

        [Fact]
        public void RentCollecting_PrintsOpenRentedFilesDueByTheEndOfThePeriod()
        {
            db.Exec("delete from machinesfiles");
            int c = Customer("مكتبة السلام");
            // Only the first file, last paid 15 February, is expected in the list. The second
            // file, paid 15 March, and the closed third file are not.
            RentedFile(c, "ماكينة 1", new DateTime(2024, 2, 15), 250);
            RentedFile(c, "ماكينة 2", new DateTime(2024, 3, 15), 300);
            RentedFile(c, "ماكينة 3", new DateTime(2024, 1, 1), 400, closed: true);
            double tot = 0;

            var rep = Printed<Sales_Stocks.Reports.rent.collecting_report>(
                () => new maintenceRent_reports().EndSubscription(false, From, To, "تحصيل", false, out tot, true));

            DataRow row = Table(rep, "statics").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "مكتبة السلام", "ماكينة 1", "250" }, new[] { row["custname"], row["subscription"], row["note"] });
            Assert.Equal(250, tot);
            Assert.Equal("تحصيل", Title(rep));
        }

        [Fact]
        public void RentPaidSubscriptions_PrintThePaymentsCoveringTheMonths()
        {
            db.Exec("delete from orders"); db.Exec("delete from rentorders"); db.Exec("delete from machinesfiles");
            int c = Customer("مطبعة الفجر");
            int f = RentedFile(c, "ماكينة تصوير", new DateTime(2024, 3, 5), 250);
            // The order of process 28 records the payment. The rentorders row ties it to the file
            // and covers 5 March to 5 April.
            Order(28, new DateTime(2024, 3, 5), 250, 0, customerid: c);
            db.Exec("insert into rentorders (orderid, fileid, payed_date, payed_enddate) values (@p0, @p1, @p2, @p3)",
                db.Int("select max(orderid) from orders"), f, new DateTime(2024, 3, 5), new DateTime(2024, 4, 5));
            double tot = 0;

            var rep = Printed<Sales_Stocks.Reports.rent.Rent_report>(
                () => new maintenceRent_reports().PayingSubscriptionStatus(true, From, To, "المسدد", true, out tot));

            DataRow row = Table(rep, "statics").Rows.Cast<DataRow>().Single();
            // The cost appears as text in the note column, so it is compared as "250".
            Assert.Equal(new object[] { "مطبعة الفجر", "ماكينة تصوير", "250" }, new[] { row["custname"], row["subscription"], row["note"] });
            Assert.Equal(250, tot);
        }

        [Fact]
        public void MaintenanceRequests_PrintFilesNeedingMaintenanceWithTheLatestRequest()
        {
            db.Exec("delete from orders"); db.Exec("delete from machinesfiles");
            int c = Customer("مدرسة المستقبل");
            // Only the first file is marked as needing maintenance. The second file is saved only
            // to be left out of the report.
            RentedFile(c, "ماكينة الطباعة", new DateTime(2024, 3, 1), 100, maintenance: true);
            RentedFile(c, "ماكينة سليمة", new DateTime(2024, 3, 1), 100);
            // Two requests (process 30) are saved for the same customer, and the report is
            // expected to show the later one's notes. The employee name comes from employee 1.
            db.Exec("insert into orders (processid, CustomerID, empid, notes) values (30, @p0, 1, 'طلب قديم')", c);
            db.Exec("insert into orders (processid, CustomerID, empid, notes) values (30, @p0, 1, 'الورق يتعطل')", c);

            var rep = Printed<Sales_Stocks.CustProcesses.Rent_Maintainence.maintanenceRequests>(
                () => new maintenceRent_reports().maintanenceRequests());

            DataRow row = Table(rep, "maintanenceRequests").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "ماكينة الطباعة", "الورق يتعطل", "مدير النظام" }, new[] { row["filename"], row["notes"], row["empname"] });
        }

        // ---- supplier order ----

        [Fact]
        public void SupplierOrder_PrintsItemsBelowTheirReorderLevel()
        {
            db.Exec("delete from items"); db.Exec("delete from purchases");
            int piece = Unit("علبة", 1);
            // Item 201 has a reorder level of 10 and 4 bought, so it is short by 10 − 4 = 6. Item
            // 202 has a level of 5 and 8 bought, which is above its level, so it is left out.
            db.Exec("insert into items (itemcode, itemname, requestq, requestunitid, dunitid) values (201, 'قلم', 10, @p0, @p0)", piece);
            db.Exec("insert into items (itemcode, itemname, requestq, requestunitid, dunitid) values (202, 'كراسة', 5, @p0, @p0)", piece);
            db.Exec("insert into purchases (orderid, itemcode, stockid, unitid, inquantity) values (900, 201, 1, @p0, 4)", piece);
            db.Exec("insert into purchases (orderid, itemcode, stockid, unitid, inquantity) values (900, 202, 1, @p0, 8)", piece);

            var rep = Printed<Sales_Stocks.ItemsReports.item_orders>(
                () => new Items_ordering().PrintSupplier_order("طلبية شراء", 0, 30, 0, false, false, false));

            DataRow row = Table(rep, "itemsorders").Rows.Cast<DataRow>().Single();
            // The bought and requested quantities come back as text, so they are compared as
            // strings.
            Assert.Equal(new object[] { "قلم", "4", "6", "علبة" }, new[] { row["itemname"], row["pq"], row["requested"], row["unitname"] });
            Assert.Equal("طلبية شراء", Title(rep));
        }

        // ---- surveys ----

        [Fact]
        public void SurveyStatistics_ByArea_CountNewCustomersMostFirst()
        {
            db.Exec("delete from surveying"); db.Exec("delete from areas");
            db.Exec("insert into areas (areaname, branchid) values ('الدقي', 1)");
            int dokki = db.Int("select max(areacode) from areas");
            db.Exec("insert into areas (areaname, branchid) values ('الهرم', 1)");
            int haram = db.Int("select max(areacode) from areas");
            // One survey goes to the first area and two to the second, all dated inside the
            // period.
            foreach (int area in new[] { dokki, haram, haram })
                db.Exec("insert into surveying (custid, brnachid, areacode, empid, surveydate) values (1, 1, @p0, 1, @p1)", area, new DateTime(2024, 3, 12));

            var rep = Printed<Sales_Stocks.Reports.statics_reports.survey_statics>(
                () => new surveying().PrintSurveyStatic(0, From, To, false, 2, 1, "الاستبيان"));

            DataTable rows = Table(rep, "peroid_static");
            // Areas are ordered by count with the highest first, so the area with two new
            // customers comes before the one with one.
            Assert.Equal(new object[] { "الهرم", "الدقي" }, Column(rows, "ee"));
            Assert.Equal(new[] { 2, 1 }, Column(rows, "cc").Select(Convert.ToInt32).ToArray());
            Assert.Equal("الاستبيان \n إحصائية العملاء الجدد حسب المنطقة \n ترتيب حسب عدد العملاء", Title(rep));
        }
    }
}
