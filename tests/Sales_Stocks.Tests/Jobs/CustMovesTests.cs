// Jobs of the DAL class cust_moves: the customers' summary screens (custs_moves,
// custs_debits, custs_esals, custs_Reports, custs_bills, custs_NotDeliverd_bills,
// Custs_bills_earn), with data put in through customers, Sales and custcashes, run against the
// SQL Server stand-in with the database of database/. Each test has customers of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    public class CustMovesTests : IClassFixture<StandIn>
    {
        readonly StandIn db;
        /// <summary>
        /// Ends one second before midnight, so moves made during March 31 still fall inside the
        /// period; tests that want the day alone use March31.Date.
        /// </summary>
        static readonly DateTime March1 = new DateTime(2024, 3, 1);
        static readonly DateTime March31 = new DateTime(2024, 3, 31, 23, 59, 59);

        public CustMovesTests(StandIn db)
        {
            this.db = db;
            // Each test signs in again, so the session the DAL classes read is set before any data
            // is saved.
            Session.SignIn();
        }

        #region data through the program's classes

        int Group(string name)
        {
            // Looks the new group up by name, so each test's group name has to be unique; the tag
            // passed to MovesData keeps them apart.
            new cust_groups().Sendcust_group(new cust_group { cust_groupname = name, notes = "" });
            return db.Int("select cust_groupid from cust_groups where cust_groupname=@p0", name);
        }

        int Customer(string name, int group = 0, double openDebit = 0, double openCredit = 0)
        {
            customers c = new customers();
            customer x = new customer { Custname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "", cust_groupid = group };
            // Sendcustomer returns the new id, which SaveStartValue needs to record the opening
            // debit or credit against this customer.
            x.Custid = c.Sendcustomer(x);
            x.debit = openDebit;
            x.credit = openCredit;
            c.SaveStartValue(x);
            return x.Custid;
        }

        // a sale bill (processid 3) saved as the sales screen saves it, without printing
        int Bill(int custid, DateTime date, double sum, bool cash = false, bool notDelivered = false, DateTime? worth = null, params SaleBill_Item[] lines)
        {
            // The due date falls back to the bill date, and a cash bill draws on bank 1, which
            // makes it paid as it is saved; Unpaid_bills passes a later due date to keep a bill
            // out of the amount due.
            CustProcess b = new CustProcess
            {
                Custid = custid, processid = 3, edate = date, worth_date = worth ?? date, billsum = sum,
                cash_sale_or_retrun = cash, bankid = cash ? 1 : 0, notes = "", NotDelivered = notDelivered
            };
            return new Sales().Send_bill(b, lines, (int)Print_Papers.none);
        }

        // a cash receipt from the customer (processid 13), as the receipts screen saves it
        void Receipt(int custid, DateTime date, double amount, int billno = 0)
        {
            // checkbillno ties the receipt to a bill; 0 leaves it unattached, so it reduces only
            // the customer's balance.
            CustProcess r = new CustProcess { Custid = custid, processid = 13, edate = date, credit = amount, checkbillno = billno, bankid = 1, notes = "" };
            new custcashes().Send_Check(r);
            CloseReports();
        }

        // a sale return against a bill (no DAL method takes a header alone): parameterized SQL
        void Return(int custid, DateTime date, double amount, int billno)
        {
            // Both reverseno and reversebillno get the bill number; the header alone carries the
            // amount, so a test that needs returned lines adds them to orderDetail itself.
            db.Int("insert into orders (customerid, processid, edate, credit, reverseno, reversebillno) values (@p0, 4, @p1, @p2, @p3, @p4)",
                custid, date, amount, billno, billno);
        }

        static double D(DataRow r, string col) { return Convert.ToDouble(r[col]); }

        static DataRow Row(DataTable t, string col, object value)
        {
            // Compares as strings, so an int id matches whatever numeric type the column holds;
            // Single throws when no row or more than one row matches.
            return t.Rows.Cast<DataRow>().Single(r => r[col].ToString() == value.ToString());
        }

        #endregion

        // Customer A of a group: opening balance 100 owed, a 50 bill before the period, in March a
        // 250 credit bill, a 40 cash bill, a 80 receipt and a 25 return, a 30 bill after March.
        // B of the same group: only an opening balance of 20 in its favour.
        int MovesData(string tag, out int a, out int b)
        {
            // Returns the group id, which the moves, inactive and printed tests pass as the group
            // filter.
            int g = Group("مجموعة " + tag);
            a = Customer("أ " + tag, g, openDebit: 100);
            b = Customer("ب " + tag, g, openCredit: 20);
            Bill(a, new DateTime(2024, 2, 20), 50);
            int bill = Bill(a, new DateTime(2024, 3, 10), 250);
            Bill(a, new DateTime(2024, 3, 12), 40, cash: true);
            Receipt(a, new DateTime(2024, 3, 15), 80);
            Return(a, new DateTime(2024, 3, 20), 25, bill);
            Bill(a, new DateTime(2024, 4, 5), 30);
            return g;
        }

        [Fact]
        public void Moves_give_each_customer_its_balance_before_the_period_its_moves_and_its_balance_after_with_a_totals_row()
        {
            int a, b;
            int g = MovesData("حركة", out a, out b);

            DataTable t = new cust_moves().GetCustsMoves(March1, March31, 0, false, g, true).Tables[0];

            // Two customer rows plus the totals row.
            Assert.Equal(3, t.Rows.Count);
            DataRow ra = Row(t, "custid", a);
            // A's balance before March: opening 100 + the February bill 50 = 150.
            Assert.Equal(150, D(ra, "minb"));
            // March sales are the 250 credit bill plus the 40 cash bill = 290.
            Assert.Equal(290, D(ra, "sales"));
            // Paid counts the 80 receipt and the 40 the cash bill paid at once: 120.
            Assert.Equal(120, D(ra, "paid"));
            Assert.Equal(25, D(ra, "backedsales"));
            Assert.Equal(0, D(ra, "backedpay"));
            // 150 + 290 - 120 - 25 = 295; the April bill of 30 lies outside the period and is left
            // out.
            Assert.Equal(295, D(ra, "maxb"));
            DataRow rb = Row(t, "custid", b);
            Assert.Equal(-20, D(rb, "minb"));
            Assert.Equal(-20, D(rb, "maxb"));
            DataRow tot = t.Rows[2];
            Assert.Equal("الاجمالى", tot["custname"]);
            // The totals row adds the customers: 150 + (-20) = 130 before, 295 + (-20) = 275
            // after.
            Assert.Equal(130, D(tot, "minb"));
            Assert.Equal(275, D(tot, "maxb"));

            // one customer (the check box "customer")
            t = new cust_moves().GetCustsMoves(March1, March31, b, true, 0, false).Tables[0];
            // With a single customer asked for, the result holds that customer and a totals row
            // whose custid is 0.
            Assert.Equal(new object[] { b, 0 }, t.Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt32(r["custid"])).ToArray());
        }

        [Fact]
        public void Inactive_customers_are_those_of_the_group_without_moves_in_the_period()
        {
            int a, b;
            int g = MovesData("خامل", out a, out b);

            DataTable t = new cust_moves().GetCusts_OUT_Moves(March1, March31, g, true).Tables[0];

            // A has moves in March, so only B, who has none, is listed, still with its opening
            // credit as a balance.
            Assert.Equal(new[] { "ب خامل" }, t.Rows.Cast<DataRow>().Select(r => r["custname"].ToString()).ToArray());
            Assert.Equal(-20, D(t.Rows[0], "maxb"));
        }

        [Fact]
        public void Printed_moves_show_the_customers_rows_and_the_group_in_the_title()
        {
            int a, b;
            int g = MovesData("طباعة", out a, out b);

            new cust_moves().PrintCustsMoves(March1, March31, 0, false, g, true, "مجموعة طباعة");

            ReportClass rp = LastReport();
            DataTable t = rp.Database.Tables["custmoves"].DataSource;
            // Unlike the screen's table, the report's data has no totals row: only the two
            // customers.
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(295, D(Row(t, "custid", a), "maxb"));
            Assert.Contains("مجموعة طباعة", rp.Database.Tables["title"].DataSource.Rows[0]["title"].ToString());
        }

        [Fact]
        public void Debits_list_the_customers_who_owe_or_are_owed_with_the_amount_and_its_total()
        {
            int g = Group("مديونيات");
            // The debtor owes 70 + 30 = 100; the balanced customer's 10 is cleared by a 10 receipt
            // and appears in neither list.
            int owes = Customer("مدين", g, openDebit: 70);
            Bill(owes, new DateTime(2024, 3, 1), 30);
            int owed = Customer("دائن", g, openCredit: 45);
            int even = Customer("متوازن", g, openDebit: 10);
            Receipt(even, new DateTime(2024, 3, 2), 10);
            double tot;

            DataTable t = new cust_moves().GetCustDebits(true, 0, false, g, out tot).Tables[0];
            Assert.Equal(new[] { "مدين" }, t.Rows.Cast<DataRow>().Select(r => r["custname"].ToString()).ToArray());
            Assert.Equal(100, D(t.Rows[0], "tot"));
            Assert.Equal(100, tot);

            // First argument false lists the customers the business owes instead: only the 45
            // credit.
            t = new cust_moves().GetCustDebits(false, 0, false, g, out tot).Tables[0];
            Assert.Equal(new[] { "دائن" }, t.Rows.Cast<DataRow>().Select(r => r["custname"].ToString()).ToArray());
            Assert.Equal(45, tot);

            // one customer, no group (-1 is the form's "no group")
            t = new cust_moves().GetCustDebits(false, owes, true, -1, out tot).Tables[0];
            // The debtor asked for alone yields nothing from the list of customers who are owed.
            Assert.Equal(0, t.Rows.Count);
        }

        [Fact]
        public void Receipts_list_only_the_customers_cash_receipts_of_the_period_with_their_sum()
        {
            int c = Customer("محصل");
            Bill(c, new DateTime(2024, 3, 3), 500);
            Receipt(c, new DateTime(2024, 3, 4), 80);
            Receipt(c, new DateTime(2024, 4, 4), 20);
            double tot;

            // Only the March receipt of 80 is listed; the bill is not a receipt.
            DataTable t = new cust_moves().GetCustEsals(March1, March31, true, c, true, out tot).Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal(80, D(t.Rows[0], "tot"));
            Assert.Equal(80, tot);

            new cust_moves().GetCustEsals(March1, March31, false, c, true, out tot);
            // With the third argument false, the April receipt counts too: 80 + 20 = 100.
            Assert.Equal(100, tot);
        }

        [Fact]
        public void The_processes_log_leaves_out_the_opening_balance_and_filters_sale_bills_cash_and_cash_box()
        {
            int c = Customer("سجل", openDebit: 60);
            Bill(c, new DateTime(2024, 3, 5), 200);
            Receipt(c, new DateTime(2024, 3, 6), 70);
            cust_moves m = new cust_moves();

            DataTable all = m.GetCustslogs(false, false, March1, March31, true, c, true, 0, false, 0).Tables[0];
            // The opening balance of 60 has no row; the log holds only the bill and the receipt.
            Assert.Equal(new[] { "فاتورة مبيعات", "تحصيل من عميل" }, all.Rows.Cast<DataRow>().Select(r => r["process"].ToString()).ToArray());
            Assert.Equal(200, D(all.Rows[0], "debit"));
            Assert.Equal(70, D(all.Rows[1], "credit"));

            DataTable bills = m.GetCustslogs(true, false, March1, March31, true, c, true, 0, false, 0).Tables[0];
            Assert.Equal(new[] { "فاتورة مبيعات" }, bills.Rows.Cast<DataRow>().Select(r => r["process"].ToString()).ToArray());
            DataTable cash = m.GetCustslogs(false, true, March1, March31, true, c, true, 0, false, 0).Tables[0];
            Assert.Equal(new[] { "تحصيل من عميل" }, cash.Rows.Cast<DataRow>().Select(r => r["process"].ToString()).ToArray());
            // The last argument 1 keeps the moves of cash box 1, which the receipt uses; the
            // credit bill has no box.
            DataTable box = m.GetCustslogs(false, false, March1, March31, true, c, true, 0, false, 1).Tables[0];
            Assert.Equal(new[] { "تحصيل من عميل" }, box.Rows.Cast<DataRow>().Select(r => r["process"].ToString()).ToArray());
        }

        [Fact]
        public void Unpaid_bills_give_each_bill_less_its_receipts_and_returns_and_the_opening_balance_as_bill_0()
        {
            int c = Customer("مستحق", openDebit: 100);
            int bill1 = Bill(c, new DateTime(2024, 3, 10), 250);
            Bill(c, new DateTime(2024, 3, 11), 150, worth: new DateTime(2024, 4, 10));
            Receipt(c, new DateTime(2024, 3, 15), 80, bill1);
            Return(c, new DateTime(2024, 3, 20), 25, bill1);
            double tot;

            DataTable t = new cust_moves().GetUnpiadBills(March31.Date, true, c, true, out tot).Tables[0];
            // Bill1 and the opening balance; the 150 bill falls due on April 10, after the date,
            // so it is not listed.
            Assert.Equal(2, t.Rows.Count);
            DataRow b1 = Row(t, "billno", bill1);
            // Paid against bill1 = receipt 80 + return 25 = 105, leaving 250 - 105 = 145.
            Assert.Equal(105, D(b1, "p"));
            Assert.Equal(145, D(b1, "tot"));
            Assert.Equal(100, D(Row(t, "billno", 0), "tot"));
            // 145 + opening 100 = 245.
            Assert.Equal(245, tot);

            new cust_moves().GetUnpiadBills(March31.Date, false, c, true, out tot);
            // With the date limit off, the bill due in April counts too: 245 + 150 = 395.
            Assert.Equal(395, tot);
        }

        [Fact]
        public void Undelivered_bills_are_the_bills_marked_not_delivered_up_to_the_date()
        {
            int c = Customer("غير مسلم");
            int b1 = Bill(c, new DateTime(2024, 3, 5), 90, notDelivered: true);
            Bill(c, new DateTime(2024, 3, 6), 80);
            Bill(c, new DateTime(2024, 4, 6), 70, notDelivered: true);

            DataTable t = new cust_moves().GetUnDeliveredBills(March31.Date, true, c, true).Tables[0];
            // The March 6 bill was delivered and the April one is after the date, so only b1
            // remains.
            Assert.Single(t.Rows);
            Assert.Equal(b1, Convert.ToInt32(t.Rows[0]["billno"]));
            Assert.Equal(90, D(t.Rows[0], "debit"));

            // Without the date limit both not-delivered bills are listed.
            Assert.Equal(2, new cust_moves().GetUnDeliveredBills(March31.Date, false, c, true).Tables[0].Rows.Count);
        }

        [Fact]
        public void A_bills_earning_is_its_lines_profit_less_the_profit_of_what_was_returned()
        {
            // item 501 sold in pieces (1) and boxes of 6, costing 8 a piece
            db.Int("insert into items (itemcode, itemname) values (501, @p0)", "صنف ربح");
            // The compound shares the item's code, so the bill lines below can refer to compound
            // 501.
            db.Int("insert into compoundsdata (compoundid, itemcode) values (501, 501)");
            db.Int("insert into units (unitname, quantity) values (@p0, 1)", "قطعة ربح");
            db.Int("insert into units (unitname, quantity) values (@p0, 6)", "علبة ربح");
            int piece = db.Int("select unitid from units where unitname=@p0", "قطعة ربح");
            int box = db.Int("select unitid from units where unitname=@p0", "علبة ربح");
            int c = Customer("ربح");
            // unitnetprice is the cost of one piece; a box's cost is that times the unit's
            // quantity of 6, so 8 * 6 = 48.
            SaleBill_Item boxes = new SaleBill_Item { compoundid = 501, unitid = box, stockid = 1, quantity = 2, price = 60, netprice = 60, unitnetprice = 8 };
            SaleBill_Item pieces = new SaleBill_Item { compoundid = 501, unitid = piece, stockid = 1, quantity = 3, price = 12, netprice = 12, unitnetprice = 8 };
            // billsum 156 = 2 * 60 + 3 * 12.
            int bill = Bill(c, new DateTime(2024, 3, 8), 156, false, false, null, boxes, pieces);
            // one piece returned against the bill
            Return(c, new DateTime(2024, 3, 9), 12, bill);
            int ret = db.Int("select max(OrderID) from orders where processid=4 and customerid=@p0", c);
            // Gives the return header its returned line, one piece at 12 costing 8, which is the
            // line the profit calculation subtracts.
            db.Int("insert into orderDetail (orderid, compoundid, stockid, unitid, inquantity, price, netprice, unitnetprice) values (@p0, 501, 1, @p1, 1, 12, 12, 8)", ret, piece);
            double tot;

            DataTable t = new cust_moves().GetBillsEarns(March1, March31, true, c, true, 0, false, out tot).Tables[0];

            // (2 * (60 - 8 * 6) + 3 * (12 - 8)) - 1 * (12 - 8) = 24 + 12 - 4
            Assert.Single(t.Rows);
            Assert.Equal(156, D(t.Rows[0], "tot"));
            Assert.Equal(32, D(t.Rows[0], "earn"));
            Assert.Equal(32, tot);
        }

        [Fact]
        public void Printed_unpaid_bills_show_the_bills_still_owed()
        {
            int c = Customer("مستحق مطبوع", openDebit: 100);
            int bill = Bill(c, new DateTime(2024, 3, 10), 250);
            Receipt(c, new DateTime(2024, 3, 15), 80, bill);

            new cust_moves().printUnpiadBills(March31.Date, true, c, true);

            DataTable t = LastReport().Database.Tables["cust_UnpiadBills"].DataSource;
            // 250 - 80 paid against the bill = 170; the opening 100 is again listed as bill 0.
            Assert.Equal(170, D(Row(t, "billno", bill), "tot"));
            Assert.Equal(100, D(Row(t, "billno", 0), "tot"));
        }
    }
}
