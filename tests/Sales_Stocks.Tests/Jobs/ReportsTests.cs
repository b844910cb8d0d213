// The first half of the report groups: each print method builds its
// Crystal report, fills the report's tables and hands it to reportviewer, which MainForm keeps in
// its static field chxf until it shows it. The tests run the print methods (mostly through the
// Send_* methods the screens call, which save and then print) on data in the SQL Server stand-in
// and check the report's class and the rows of the tables it was given.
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
    /// Tests share one StandIn database through xUnit's class fixture, while xUnit builds a new
    /// ReportsTests for each test. Rows from earlier tests stay, so each test makes its own items,
    /// customers and suppliers and picks report rows by name or code rather than counting whole
    /// tables.
    /// </summary>
    public class ReportsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Static so the count survives the fresh instance xUnit makes per test. Each NewItem takes
        /// the next code, so the first item gets 100 and the next 101, and no two items in the
        /// shared database share a code.
        /// </summary>
        static int nextItemCode = 100;

        readonly StandIn db;

        public ReportsTests(StandIn db)
        {
            this.db = db;
            // Runs before each test because xUnit constructs the class per test, so every test
            // starts signed in and with ForgetPrinted already called before its own print.
            Session.SignIn();
            ForgetPrinted();
        }

        // ---------------------------------------------------------------- bills

        [Fact]
        public void SaleBill_PrintedOnA4_ShowsItsLinesCustomerTotalAndFooter()
        {
            Item item = NewItem("قلم حبر");
            int cust = NewCustomer("محمود سالم");
            GeneralSetting.SaleBillFooter = "شكرا لزيارتكم";

            // Line gives a net price of 25 x (1 - 10/100) = 22.5, and Sale a bill sum of 4 x 22.5
            // = 90. That 90 is the figure both the line's sumi and the head's billsum are checked
            // against.
            int billno = Sale(cust, DateTime.Today, item, 4, 25, 10, Print_Papers.a4);

            // A4 paper is expected to print the billexpirunit layout, while the A5 test below gets
            // bill_a5_expire instead.
            ReportClass rep = Printed<Reports.bill_reports.billexpirunit>();
            DataRow line = Single(rep, "billitems");
            Assert.Equal("قلم حبر", line["itemname"]);
            Assert.Equal("4", line["quantity"]);
            Assert.Equal(item.UnitName, line["unitname"]);
            Assert.Equal(90.0, Convert.ToDouble(line["sumi"]), 6);
            Assert.Equal("المخزن الرئيسى", line["stockname"]);
            DataRow head = Single(rep, "billdetail");
            Assert.Equal("محمود سالم", head["agent"]);
            Assert.Equal(billno, Convert.ToInt32(head["numb"]));
            Assert.Equal(90.0, Convert.ToDouble(head["billsum"]), 6);
            // This test does not turn on the previous-balance setting, and the balance-before
            // field is expected to be DBNull rather than zero.
            Assert.Equal(DBNull.Value, head["predebit"]);
            // The sale-bill footer set above reaches the report through its title table.
            Assert.Equal("شكرا لزيارتكم", Single(rep, "title")["title"]);
            Assert.Equal("شركة المبيعات والمخازن", Single(rep, "companyinfo")["companyname"]);
        }

        [Fact]
        public void SaleBill_WithPreviousBalanceSetting_PrintsTheBalanceBeforeThisBill()
        {
            Item item = NewItem("دفتر");
            int cust = NewCustomer("سعيد حسن");
            // Paper none saves the bill without printing, leaving the customer owing 10 x 10 = 100
            // before the bill under test.
            Sale(cust, DateTime.Today, item, 10, 10, 0, Print_Papers.none);     // 100 owed
            GeneralSetting.Settings.print_preAcc_inBills = true;

            // This bill is 3 x 10 = 30. predebit shows the 100 owed before it, so the printed
            // balance leaves out the bill's own sum.
            Sale(cust, DateTime.Today, item, 3, 10, 0, Print_Papers.a4);

            DataRow head = Single(Printed<Reports.bill_reports.billexpirunit>(), "billdetail");
            Assert.Equal(30.0, Convert.ToDouble(head["billsum"]), 6);
            Assert.Equal(100.0, Convert.ToDouble(head["predebit"]), 6);
            Assert.Equal(0.0, Convert.ToDouble(head["precredit"]), 6);
        }

        [Fact]
        public void SaleBill_PrintedOnA5_UsesTheA5ExpiryLayout()
        {
            Item item = NewItem("ممحاة");
            int cust = NewCustomer("هالة فؤاد");

            Sale(cust, DateTime.Today, item, 2, 5, 0, Print_Papers.a5);

            ReportClass rep = Printed<Reports.bill_reports.bill_a5_expire>();
            Assert.Equal("ممحاة", Single(rep, "billitems")["itemname"]);
        }

        [Fact]
        public void PurchaseBill_Printed_ShowsItsLinesSupplierAndBalanceBefore()
        {
            Item item = NewItem("ورق تصوير");
            int supp = NewSupplier("شركة الورق");
            Purchase(supp, item, 5, 40);                                         // 200 due to the supplier

            // This second bill of 10 x 25 = 250 is the one checked, and its precredit shows the
            // 200 due from the first bill.
            int billno = Purchase(supp, item, 10, 25);

            ReportClass rep = Printed<Reports.bill_reports.billexpirunit>();
            DataRow line = Single(rep, "billitems");
            Assert.Equal("ورق تصوير", line["itemname"]);
            Assert.Equal("10", line["quantity"]);
            Assert.Equal(250.0, Convert.ToDouble(line["sumi"]), 6);
            DataRow head = Single(rep, "billdetail");
            Assert.Equal("شركة الورق", head["agent"]);
            Assert.Equal(billno, Convert.ToInt32(head["numb"]));
            Assert.Equal(250.0, Convert.ToDouble(head["billsum"]), 6);
            Assert.Equal(200.0, Convert.ToDouble(head["precredit"]), 6);
        }

        [Fact]
        public void SaleReturn_Printed_ShowsTheReturnedLinesAndNumber()
        {
            Item item = NewItem("مسطرة");
            int cust = NewCustomer("نادية علي");
            // billsum 24 equals the one line of 3 at 8 with no discount that Line builds in the
            // next statement.
            CustProcess ret = new CustProcess { Custid = cust, processid = (int)processes.SaleRetrun, edate = DateTime.Today, worth_date = DateTime.Today, billsum = 24, notes = "" };

            // Send_SaleRetrun saves and prints on the paper given and returns the return's number,
            // which the head's numb field must carry.
            int reverseno = new SalesRetrun().Send_SaleRetrun(ret, new[] { Line(item, 3, 8, 0) }, (int)Print_Papers.a4);

            ReportClass rep = Printed<Reports.bill_reports.billexpirunit>();
            DataRow line = Single(rep, "billitems");
            Assert.Equal("مسطرة", line["itemname"]);
            Assert.Equal("3", line["quantity"]);
            Assert.Equal(24.0, Convert.ToDouble(line["sumi"]), 6);
            DataRow head = Single(rep, "billdetail");
            Assert.Equal("نادية علي", head["agent"]);
            Assert.Equal(reverseno, Convert.ToInt32(head["numb"]));
            Assert.Equal(24.0, Convert.ToDouble(head["billsum"]), 6);
        }

        // ---------------------------------------------------------------- stock orders

        [Fact]
        public void SaleStockOrder_Printed_ShowsTheLinesWithoutBalances()
        {
            Item item = NewItem("شنطة");
            int cust = NewCustomer("كريم عادل");
            // A separate Sales instance is needed here because the Sale helper makes and discards
            // its own.
            Sales s = new Sales();
            // Saved without a printout, so the stock order requested next is the report being
            // checked.
            int billno = Sale(cust, DateTime.Today, item, 2, 150, 0, Print_Papers.none);

            // orderno turns the bill number into the number printStockOrder takes. Unlike the
            // bill, the stock order is expected to carry a predebit of 0, which Convert.ToInt32
            // can read, rather than an empty field.
            s.printStockOrder(s.orderno(billno));

            ReportClass rep = Printed<Reports.bill_reports.stock_bill>();
            DataRow line = Single(rep, "billitems");
            Assert.Equal("شنطة", line["itemname"]);
            Assert.Equal("2", line["quantity"]);
            DataRow head = Single(rep, "billdetail");
            Assert.Equal("كريم عادل", head["agent"]);
            Assert.Equal(billno, Convert.ToInt32(head["numb"]));
            Assert.Equal(0, Convert.ToInt32(head["predebit"]));
        }

        [Fact]
        public void PurchaseBill_WithReceivePermissionSetting_AlsoPrintsTheStockReceiveOrder()
        {
            Item item = NewItem("حبر طابعة");
            int supp = NewSupplier("مؤسسة الاحبار");
            // With this setting on, saving the purchase also prints a stock_bill receive order,
            // which the test looks for once Purchase returns.
            GeneralSetting.Settings.printStock_Recieve_Permission = true;

            Purchase(supp, item, 6, 70);

            ReportClass rep = Printed<Reports.bill_reports.stock_bill>();
            Assert.Equal("6", Single(rep, "billitems")["quantity"]);
            DataRow head = Single(rep, "billdetail");
            Assert.Equal("مؤسسة الاحبار", head["agent"]);
            // 6 x 70 = 420, the bill sum carried onto the receive order.
            Assert.Equal(420.0, Convert.ToDouble(head["billsum"]), 6);
        }

        // ---------------------------------------------------------------- vouchers

        [Fact]
        public void CustomerPayment_Saved_PrintsAReceiptWithTheDebtBeforeIt()
        {
            Item item = NewItem("ساعة حائط");
            int cust = NewCustomer("طارق يوسف");
            // 1 x 90 with no discount leaves the customer owing 90 before the payment.
            Sale(cust, DateTime.Today, item, 1, 90, 0, Print_Papers.none);
            custcashes cc = new custcashes();
            // Read before saving, so it is the number the payment about to be saved is expected to
            // get.
            int checkno = cc.NewCheckNo();

            cc.Send_Check(new CustProcess { Custid = cust, processid = (int)processes.custincash, edate = DateTime.Today, credit = 50, bankid = 1, notes = "دفعة" });

            DataRow r = Single(Printed<Reports.receipt>(), "receiptdetail");
            Assert.Equal("طارق يوسف", r["agent"]);
            Assert.Equal(checkno, Convert.ToInt32(r["num"]));
            Assert.Equal(50.0, Convert.ToDouble(r["receiptcost"]), 6);
            // predebit is the 90 owed before this payment of 50, not the 40 left after it.
            Assert.Equal(90.0, Convert.ToDouble(r["predebit"]), 6);
            Assert.Equal("الخزينة الرئيسية", r["bankname"]);
            // The payment sets no bill, and checkbillno is expected to be empty.
            Assert.Equal(DBNull.Value, r["checkbillno"]);
        }

        [Fact]
        public void SupplierPayment_OnA5Paper_PrintsAnA5ReceiptWithTheDueBeforeIt()
        {
            Item item = NewItem("كرتون");
            int supp = NewSupplier("مصنع الكرتون");
            Purchase(supp, item, 10, 25);                                        // 250 due
            // The supplier receipt follows the sale-bill paper setting, so with A5 chosen here it
            // prints receipt_A5 rather than receipt.
            GeneralSetting.Settings.default_sale_bill_paper = (int)Print_Papers.a5;

            new suppcashes().Send_Check(new SuppProcess { suppid = supp, processid = (int)processes.suppcashout, edate = DateTime.Today, debit = 40, bankid = 1, notes = "" });

            DataRow r = Single(Printed<Reports.receipt_A5>(), "receiptdetail");
            Assert.Equal("مصنع الكرتون", r["agent"]);
            Assert.Equal(40.0, Convert.ToDouble(r["receiptcost"]), 6);
            // precredit is the 250 due before this payment of 40.
            Assert.Equal(250.0, Convert.ToDouble(r["precredit"]), 6);
        }

        [Fact]
        public void Expense_Saved_PrintsItsVoucher()
        {
            // Insert runs the statement with @p0 bound to the name and reads the new id back with
            // the max query.
            int list = Insert("insert into expenseslist (expenselist) values (@p0)", "select max(expenselistid) from expenseslist", "مصروفات ادارية");
            // The expense row is tied to the new list by splicing the list's id into the SQL text.
            int expense = Insert("insert into expenses (expense, expenselistid) values (@p0, " + list + ")", "select max(expenseid) from expenses", "كهرباء");

            // The title passed as the second argument is what the report's title table must hold.
            new expensings().Send_Expense(new ExpenseProcess { edate = DateTime.Today, expenseid = expense, amount = 120, bankid = 1, person = "أحمد", notes = "فاتورة شهر" }, "سند صرف");

            ReportClass rep = Printed<Reports.expense_receipt>();
            DataRow r = Single(rep, "expense");
            Assert.Equal("مصروفات ادارية", r["expenselist"]);
            Assert.Equal("كهرباء", r["expense"]);
            Assert.Equal(120.0, Convert.ToDouble(r["amount"]), 6);
            Assert.Equal("أحمد", r["person"]);
            Assert.Equal("الخزينة الرئيسية", r["bankname"]);
            Assert.Equal("سند صرف", Single(rep, "title")["title"]);
        }

        [Fact]
        public void Incoming_Saved_PrintsItsVoucher()
        {
            int kind = Insert("insert into incomings (incoming) values (@p0)", "select max(incomingid) from incomings", "ايجار");

            new Incomings().Send_Incoming(new IncomingProcess { edate = DateTime.Today, incomingid = kind, amount = 300, bankid = 1, person = "منى", notes = "" }, "سند قبض");

            ReportClass rep = Printed<Reports.incoming_receipt>();
            // Incoming vouchers also fill a table named expense, with the incoming kind's name in
            // its expense column.
            DataRow r = Single(rep, "expense");
            Assert.Equal("ايجار", r["expense"]);
            Assert.Equal(300.0, Convert.ToDouble(r["amount"]), 6);
            Assert.Equal("الخزينة الرئيسية", r["bankname"]);
            Assert.Equal("سند قبض", Single(rep, "title")["title"]);
        }

        // ---------------------------------------------------------------- account prints

        [Fact]
        public void CustomerAccount_DetailedForAPeriod_ListsItsMovesItemsAndOpeningBalance()
        {
            Item item = NewItem("مفتاح");
            int cust = NewCustomer("رامي نبيل");
            Sale(cust, DateTime.Today.AddDays(-10), item, 10, 10, 0, Print_Papers.none);   // 100 before the period
            Sale(cust, DateTime.Today, item, 4, 25, 10, Print_Papers.none);               // 90 in the period
            new custcashes().Send_Check(new CustProcess { Custid = cust, processid = (int)processes.custincash, edate = DateTime.Today, credit = 50, bankid = 1, notes = "" });

            // The period runs from yesterday to today, so the sale ten days ago counts only toward
            // the opening balance. The two moves are today's sale of 4 x 22.5 = 90 and the payment
            // of 50.
            new custaccs().printAcc(cust, DateTime.Today.AddDays(-1), DateTime.Today, true, true, false);

            ReportClass rep = Printed<Reports.Summary_reports.agentacc3>();
            DataRow[] moves = Rows(rep, "agentacc");
            Assert.Equal(2, moves.Length);
            Assert.Equal(90.0, moves.Sum(m => Convert.ToDouble(m["debit"])), 6);
            Assert.Equal(50.0, moves.Sum(m => Convert.ToDouble(m["credit"])), 6);
            DataRow who = Single(rep, "agentdata");
            Assert.Equal("رامي نبيل", who["suppname"]);
            // Opening balances are text in this table: "100" owed and "0" paid before the period.
            Assert.Equal("100", who["predebit"]);
            Assert.Equal("0", who["precredit"]);
            // With this call's flags the agentacc3 layout is printed, and its agentbills table
            // lists the bill's item line with quantity and sum.
            DataRow line = Single(rep, "agentbills");
            Assert.Equal("4", line["quantity2"]);
            Assert.Equal(90.0, Convert.ToDouble(line["sumii"]), 6);
        }

        [Fact]
        public void SupplierAccount_Summary_ListsItsMovesWithoutItemLines()
        {
            Item item = NewItem("مسامير");
            int supp = NewSupplier("ورشة الحديد");
            // 10 x 3 = 30 goes to the supplier as credit, then a payment of 20 is recorded as
            // debit.
            Purchase(supp, item, 10, 3);
            new suppcashes().Send_Check(new SuppProcess { suppid = supp, processid = (int)processes.suppcashout, edate = DateTime.Today, debit = 20, bankid = 1, notes = "" });

            // With both flags false the agentacc layout is printed and agentbills gets no rows.
            new suppaccs().printAcc(supp, DateTime.Today, DateTime.Today, false, false);

            ReportClass rep = Printed<Reports.Summary_reports.agentacc>();
            DataRow[] moves = Rows(rep, "agentacc");
            Assert.Equal(2, moves.Length);
            Assert.Equal(30.0, moves.Sum(m => Convert.ToDouble(m["credit"])), 6);
            Assert.Equal(20.0, moves.Sum(m => Convert.ToDouble(m["debit"])), 6);
            Assert.Equal("ورشة الحديد", Single(rep, "agentdata")["suppname"]);
            Assert.Empty(Rows(rep, "agentbills"));
        }

        // ---------------------------------------------------------------- shift reports

        [Fact]
        public void DetailedIncome_ForAShift_TotalsEachOrderTypeWithReturnsSubtracted()
        {
            int shift = NewShift("الشفت الصباحى");
            CashierOrder(shift, 1, 50);
            CashierOrder(shift, 1, 30);
            CashierOrder(shift, 0, 20);                                          // a return

            // The report covers the shift just made. Its rows with ot 0 total each order type, and
            // the row with ot 1 totals all of them.
            new report().printDetailedIncomeReport(1, true, shift, DateTime.Today, DateTime.Today, "الفرع الرئيسى");

            ReportClass rep = Printed<CashierReports.detailed_income>();
            DataRow[] rows = Rows(rep, "detailedincome");
            Assert.Equal(3, rows.Length);
            DataRow take = rows.Single(r => Convert.ToInt32(r["ot"]) == 0 && (string)r["ee"] == "تيك اواى");
            Assert.Equal(80.0, Convert.ToDouble(take["tot"]), 6);
            Assert.Equal(2, Convert.ToInt32(take["cc"]));
            DataRow ret = rows.Single(r => Convert.ToInt32(r["ot"]) == 0 && (string)r["ee"] == "مرتجع");
            // Returns come out negative, so the one return of 20 shows as -20.
            Assert.Equal(-20.0, Convert.ToDouble(ret["tot"]), 6);
            DataRow all = rows.Single(r => Convert.ToInt32(r["ot"]) == 1);
            // 80 from the two take-away orders less the 20 returned gives 60, over 3 orders.
            Assert.Equal(60.0, Convert.ToDouble(all["tot"]), 6);
            Assert.Equal(3, Convert.ToInt32(all["cc"]));
            Assert.Contains("الشفت الصباحى", (string)Single(rep, "title")["title"]);
        }

        [Fact]
        public void OrderCheck_Printed_ShowsTheOrderItsLinesAndLog()
        {
            Item item = NewItem("عصير برتقال");
            int shift = NewShift("الشفت المسائى");
            // The order's debit of 45 matches the detail line inserted next: 3 at a net price of
            // 15.
            int order = CashierOrder(shift, 1, 45);
            // The detail line ties the order to the item's compound, which shares its code, and to
            // its unit on stock 1.
            db.Exec("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, netprice) values (@p0, @p1, 1, @p2, 3, 15, 15)",
                 order, item.Code, item.UnitId);

            new report().OrderReport(order);

            ReportClass rep = Printed<CashierReports.sheek_report>();
            DataRow head = Single(rep, "sheek");
            Assert.Equal("تيك اواى", head["order_type"]);
            Assert.Equal("الفرع الرئيسى", head["branchname"]);
            // The status stored by CashierOrder is expected to print as انتظار, and station 1 as
            // الجهاز الرئيسى.
            Assert.Equal("انتظار", head["statusname"]);
            DataRow line = Single(rep, "sheekDetail");
            Assert.Equal("عصير برتقال", line["itemname"]);
            Assert.Equal(45.0, Convert.ToDouble(line["sumi"]), 6);
            Assert.Equal("الجهاز الرئيسى", Single(rep, "sheekLog")["stationname"]);
        }

        // ---------------------------------------------------------------- statistics

        [Fact]
        public void ItemSalesStatistic_ForAPeriod_TotalsTheItemsSalesCostAndEarning()
        {
            Item item = NewItem("كوب زجاج");
            int cust = NewCustomer("ليلى سمير");
            Sale(cust, DateTime.Today, item, 4, 25, 10, Print_Papers.none);          // 90, cost 4 x 15
            Sale(cust, DateTime.Today, item, 2, 25, 0, Print_Papers.none);           // 50, cost 2 x 15
            Sale(cust, DateTime.Today.AddDays(-5), item, 7, 25, 0, Print_Papers.none); // outside the period

            // The end is tomorrow less one second, so the period runs from 00:00:00 to 23:59:59
            // today. The sale five days ago drops out and the two of today count.
            new statics().printSaleStatic("كل الاصناف", 0, 0, 0, item.Code.ToString(), DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), true, 0, false, false, false);

            ReportClass rep = Printed<Reports.statics_reports.sale_statics>();
            DataRow r = Single(rep, "sale_static");
            Assert.Equal("كوب زجاج", r["itemname"]);
            // Quantity is 4 + 2 = 6 and sales are 90 + 50 = 140. Cost is 6 x 15 = 90 from the
            // unitnetprice Line fixes, leaving an earning of 140 - 90 = 50 over 2 bills.
            Assert.Equal(6.0, Convert.ToDouble(r["q"]), 6);
            Assert.Equal(140.0, Convert.ToDouble(r["tot"]), 6);
            Assert.Equal(90.0, Convert.ToDouble(r["cost"]), 6);
            Assert.Equal(50.0, Convert.ToDouble(r["earn"]), 6);
            Assert.Equal(2, Convert.ToInt32(r["countall"]));
            Assert.Contains("كل الاصناف", (string)Single(rep, "title")["title"]);
        }

        [Fact]
        public void ItemPurchasesStatistic_TotalsTheItemsPurchases()
        {
            Item item = NewItem("صابون");
            int supp = NewSupplier("مصنع المنظفات");
            // Two purchases of 10 and 5 at 4 give a quantity of 15 and a total of 60.
            Purchase(supp, item, 10, 4);
            Purchase(supp, item, 5, 4);

            new purchases_statics().printpurchaseStatic("صابون", 0, 0, 0, item.Code.ToString(), DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), true, 0, false, false, false);

            // Purchase statistics print through the same sale_statics report class and sale_static
            // table.
            ReportClass rep = Printed<Reports.statics_reports.sale_statics>();
            DataRow r = Single(rep, "sale_static");
            Assert.Equal("صابون", r["itemname"]);
            Assert.Equal(15.0, Convert.ToDouble(r["q"]), 6);
            Assert.Equal(60.0, Convert.ToDouble(r["tot"]), 6);
        }

        // ---------------------------------------------------------------- stock reports

        [Fact]
        public void StockBalance_OfAStore_IsWhatWasBoughtLessWhatWasSold()
        {
            Item item = NewItem("مصباح");
            Purchase(NewSupplier("شركة الاضاءة"), item, 10, 12);
            // 10 are bought and 3 sold from store 1, leaving 7.
            Sale(NewCustomer("وليد فتحى"), DateTime.Today, item, 3, 20, 0, Print_Papers.none);

            stockjard.Stock_jard(false, "الفرع الرئيسى", false, 1, false, false, false, false, DateTime.Today);

            ReportClass rep = Printed<Reports.stocks.stockjard_rep>();
            // Other tests' items sit in the same store, so the row is picked by this item's code.
            DataRow r = Rows(rep, "stockjardrpt").Single(x => Convert.ToInt32(x["itemcode"]) == item.Code);
            Assert.Equal("7", r["q"]);
            Assert.Equal(item.UnitName, r["unitname"]);
            // The store name column carries the branch name, a line break, then the store name.
            Assert.Equal("الفرع الرئيسى\nالمخزن الرئيسى", r["stockname"]);
        }

        // ---------------------------------------------------------------- transfers and counts

        [Fact]
        public void StockTransfer_Saved_PrintsItsItemsAndStores()
        {
            Item item = NewItem("كرسي");
            // A second store in branch 1, whose id is read back by max(stockid).
            int store2 = Insert("insert into stocks (stockname, branchid) values (@p0, 1)", "select max(stockid) from stocks", "مخزن الفرع");

            // Moves 5 of the item out of store 1 and into the new store.
            new Transfers().Send_Transfer(new Transfer_Process { edate = DateTime.Today, instockid = store2, outstockid = 1, notes = "" },
                new[] { new Transfer_Item { itemcode = item.Code, unitid = item.UnitId, quantity = 5, price = 100, netprice = 80 } }, "اذن تحويل");

            ReportClass rep = Printed<Reports.stocks.transefer_rep>();
            DataRow line = Single(rep, "transeferitems");
            Assert.Equal("كرسي", line["itemname"]);
            Assert.Equal(5.0, Convert.ToDouble(line["quantity"]), 6);
            DataRow head = Single(rep, "transeferdetail");
            Assert.Equal(store2, Convert.ToInt32(head["instockid"]));
            Assert.Equal(1, Convert.ToInt32(head["outstockid"]));
            Assert.Equal("اذن تحويل", Single(rep, "title")["title"]);
        }

        [Fact]
        public void StockAdjustment_Saved_PrintsEachLineAsShortageOrSurplus()
        {
            Item item = NewItem("طاولة");
            // Type 0 is a shortage and type 1 a surplus. The report words them عجز and زيادة and
            // puts the quantity in outquantity or inquantity to match.
            Taswya_Item shortage = new Taswya_Item { itemcode = item.Code, unitid = item.UnitId, stockid = 1, type = 0, quantity = 2, price = 300, netprice = 250 };
            Taswya_Item surplus = new Taswya_Item { itemcode = item.Code, unitid = item.UnitId, stockid = 1, type = 1, quantity = 3, price = 300, netprice = 250 };

            new Taswyas().Send_Taswya(new Taswya_Process { edate = DateTime.Today, processid = (int)processes.Taswya, notes = "" }, new[] { shortage, surplus }, "تسوية مخزنية");

            ReportClass rep = Printed<Reports.stocks.taswya_rpt>();
            DataRow[] lines = Rows(rep, "taswyaitems");
            Assert.Equal(2, lines.Length);
            DataRow s = lines.Single(l => (string)l["type"] == "عجز");
            Assert.Equal("2", s["outquantity"]);
            DataRow p = lines.Single(l => (string)l["type"] == "زيادة");
            Assert.Equal("3", p["inquantity"]);
            Assert.Equal(8, Convert.ToInt32(Single(rep, "taswyadetailrpt")["processid"]));
            Assert.Equal("تسوية مخزنية", Single(rep, "title")["title"]);
        }

        [Fact]
        public void StockCount_Saved_PrintsTheCountedItemsAndItsAdjustmentNumber()
        {
            Item item = NewItem("مروحة");
            // 10 are bought before the count of 8, so the counted quantity differs from the stock
            // on hand.
            Purchase(NewSupplier("شركة المراوح"), item, 10, 200);

            new Jards().Send_Jard(new Jard_Process { edate = DateTime.Today, FullJard = false, notes = "" },
                new[] { new Jard_Item { itemcode = item.Code, unitid = item.UnitId, stockid = 1, quantity = 8, price = 200, netprice = 200 } }, 1, "جرد مخزن");

            ReportClass rep = Printed<Reports.stocks.jard_rpt>();
            DataRow line = Single(rep, "taswyaitems");
            Assert.Equal("مروحة", line["itemname"]);
            Assert.Equal("8", line["quantity"]);
            // Saving the count gives it a taswyano that must be filled in rather than 0.
            Assert.NotEqual(0, Convert.ToInt32(Single(rep, "taswyadetailrpt")["taswyano"]));
            Assert.Equal("جرد مخزن", Single(rep, "title")["title"]);
        }

        // ---------------------------------------------------------------- helpers

        class Item
        {
            /// <summary>
            /// Holds only what the tests need back: the code the item and its compound share, and
            /// its own unit's id and name.
            /// </summary>
            public int Code;
            public int UnitId;
            public string UnitName;
        }

        /// <summary>An item with a unit of its own (one piece), selling through a compound of the same code.</summary>
        Item NewItem(string name)
        {
            // Putting the item name into the unit name keeps each unit's name apart from other
            // tests' units.
            Item it = new Item { Code = nextItemCode++, UnitName = "قطعة " + name };
            // quantity 1 makes the unit a single piece.
            it.UnitId = Insert("insert into units (unitname, quantity) values (@p0, 1)", "select max(unitid) from units", it.UnitName);
            db.Exec("insert into items (itemcode, itemname, itemplace, dunitid) values (@p0, @p1, '', @p2)", it.Code, name, it.UnitId);
            // The compound takes the item's code and one of its unit, so sale lines can pass
            // item.Code as compoundid.
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (@p0, @p0, 1, @p1)", it.Code, it.UnitId);
            return it;
        }

        int NewCustomer(string name)
        {
            return Insert("insert into customers (custname) values (@p0)", "select max(custid) from customers", name);
        }

        int NewSupplier(string name)
        {
            return Insert("insert into suppliers (suppname) values (@p0)", "select max(suppid) from suppliers", name);
        }

        int NewShift(string name)
        {
            // The shift row uses shift, station and employee 1 and the server's current time. Its
            // serial comes back by max(shiftserial).
            return Insert("insert into shiftslog (shiftid, shiftname, openstationid, openempid, opendate, opentime) values (1, @p0, 1, 1, getdate(), getdate())",
                "select max(shiftserial) from shiftslog", name);
        }

        /// <summary>A take-away (type 1) or return (type 0) cashier order of the shift, as the cashier screen stores it.</summary>
        int CashierOrder(int shift, int ordertype, double debit)
        {
            db.Exec("insert into orders (processid, OrderType, orderStatus, debit, branchid, stationid, EmpID, shiftsn, notes) values (5, @p0, 1, @p1, 1, 1, 1, @p2, '')",
                 ordertype, debit, shift);
            // The new order's id is read back as the largest OrderID, which works because xUnit
            // runs the tests of one class one at a time.
            return db.Int("select max(OrderID) from orders");
        }

        static SaleBill_Item Line(Item item, double quantity, double price, double discount)
        {
            // For example, price 25 with discount 10 gives 25 x 0.9 = 22.5.
            double net = price * (1 - discount / 100);
            // unitnetprice is fixed at 15 whatever the price, which is the unit cost the
            // statistics test expects.
            return new SaleBill_Item { compoundid = item.Code, unitid = item.UnitId, stockid = 1, quantity = quantity, price = price, discountprcnt = discount, netprice = net, unitnetprice = 15 };
        }

        /// <summary>A credit sale bill of one line, saved (and printed on the paper given) as the sales screen does; returns its number.</summary>
        static int Sale(int cust, DateTime date, Item item, double quantity, double price, double discount, Print_Papers paper)
        {
            SaleBill_Item line = Line(item, quantity, price, discount);
            // The bill sum is quantity times net price, so it matches the line: 4 x 22.5 = 90 in
            // the first test.
            CustProcess bill = new CustProcess { Custid = cust, processid = (int)processes.SaleBill, edate = date, worth_date = date, billsum = quantity * line.netprice, notes = "" };
            // The paper goes in as an int. Print_Papers.none is used where a test wants the bill
            // saved but not printed.
            return new Sales().Send_bill(bill, new[] { line }, (int)paper);
        }

        /// <summary>A purchase bill of one line, saved and printed as the purchases screen does; returns its number.</summary>
        int Purchase(int supp, Item item, double quantity, double price)
        {
            // There is no discount here, so the sum is quantity x price, as in 10 x 25 = 250.
            SuppProcess bill = new SuppProcess { suppid = supp, processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = quantity * price, notes = "" };
            new purchases().Send_bill(bill, new[] { new BillItem { itemcode = item.Code, unitid = item.UnitId, stockid = 1, quantity = quantity, price = price, netprice = price } });
            // Send_bill gives nothing back to use, so the bill number is read as this supplier's
            // largest billno, the bill just saved.
            return db.Int("select max(billno) from suppliersaccounts where supplierid=@p0", supp);
        }

        int Insert(string insert, string readId, string value)
        {
            // The value is always bound as @p0, and the id query runs right after so it sees this
            // row as the newest.
            db.Exec(insert, value);
            return db.Int(readId);
        }
    }
}
