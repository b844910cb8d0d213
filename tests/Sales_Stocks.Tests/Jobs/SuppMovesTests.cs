// Jobs of the DAL classes supp_moves (the suppliers' summary screens supps_moves,
// supps_credis, supps_reports) and purchasesRetrun_statics (the PurchasesRetrunStatics screen),
// with data put in through suppliers, purchases, suppcashes and purchasesRetrun, run against the
// SQL Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    public class SuppMovesTests : IClassFixture<StandIn>
    {
        readonly StandIn db;
        static readonly DateTime March1 = new DateTime(2024, 3, 1);
        static readonly DateTime March31 = new DateTime(2024, 3, 31, 23, 59, 59);

        /// <summary>
        /// xUnit builds a new instance for each test, so the sign-in runs before every test, ahead
        /// of any program class the test uses.
        /// </summary>
        public SuppMovesTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        #region data through the program's classes

        /// <summary>
        /// SendSupplier is given no id, so the new id is read back by name; a name used twice would
        /// give whichever row the query returns first. The opening credit or debit is then saved
        /// with SaveStartValue. In these tests a credit is an amount the supplier is owed.
        /// </summary>
        int Supplier(string name, double openCredit = 0, double openDebit = 0)
        {
            suppliers s = new suppliers();
            supplier x = new supplier { suppname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" };
            s.SendSupplier(x);
            x.suppid = db.Int("select suppid from suppliers where suppname=@p0", name);
            x.credit = openCredit;
            x.debit = openDebit;
            s.SaveStartValue(x);
            return x.suppid;
        }

        /// <summary>
        /// The bill is saved with no item lines, so only its header sum counts toward the
        /// supplier's balance.
        /// </summary>
        void Purchase(int suppid, DateTime date, double sum)
        {
            new purchases().Send_bill(new SuppProcess { suppid = suppid, edate = date, billsum = sum, notes = "" }, new BillItem[0]);
            CloseReports();
        }

        // a payment to the supplier (processid 11), as the supplier cash screen saves it
        void Payment(int suppid, DateTime date, double amount)
        {
            // The amount goes in debit, which lowers what the supplier is owed.
            new suppcashes().Send_Check(new SuppProcess { suppid = suppid, processid = 11, edate = date, debit = amount, bankid = 1, notes = "" });
            CloseReports();
        }

        /// <summary>
        /// The header carries the sum plus the added and taken-off amounts. The lines are optional,
        /// so MovesData can record a return by its header alone.
        /// </summary>
        void PurchaseReturn(int suppid, DateTime date, double sum, double added, double substracted, params BillItem[] lines)
        {
            new purchasesRetrun().Send_PurchasRetrun(new SuppProcess { suppid = suppid, edate = date, billsum = sum, added = added, substracted = substracted, notes = "" }, lines);
            CloseReports();
        }

        /// <summary>
        /// Converts whatever numeric type the column holds to double, so each assertion compares
        /// doubles.
        /// </summary>
        static double D(DataRow r, string col) { return Convert.ToDouble(r[col]); }

        /// <summary>
        /// Gives the column's values as strings, in the table's row order.
        /// </summary>
        static string[] Col(DataTable t, string col) { return t.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        #endregion

        // S: owed 200 at the start, a 100 bill in February, in March a 500 bill, a 300 payment and
        // a 40 return. T: owes 30 at the start and nothing since.
        void MovesData(string tag, out int s, out int t)
        {
            // Balance of S before March: 200 opening plus the 100 February bill is 300. After
            // March: 300 + 500 − 300 − 40 = 460.
            s = Supplier("مورد " + tag, openCredit: 200);
            t = Supplier("مورد مدين " + tag, openDebit: 30);
            Purchase(s, new DateTime(2024, 2, 20), 100);
            Purchase(s, new DateTime(2024, 3, 10), 500);
            Payment(s, new DateTime(2024, 3, 15), 300);
            PurchaseReturn(s, new DateTime(2024, 3, 20), 40, 0, 0);
        }

        [Fact]
        public void Moves_give_the_supplier_its_balance_before_the_period_its_moves_and_its_balance_after()
        {
            int s, t;
            MovesData("حركة", out s, out t);

            // The February bill falls before the period, so it appears only inside minb and not
            // among the moves.
            DataTable m = new supp_moves().GetSuppsMoves(March1, March31, s, true).Tables[0];

            // One row for S, then a total row named "الاجمالى". Its maxb equals S's 460 because S
            // is the only supplier asked for.
            Assert.Equal(2, m.Rows.Count);
            DataRow r = m.Rows[0];
            Assert.Equal(s, Convert.ToInt32(r["suppid"]));
            // 200 opening credit plus the 100 February bill.
            Assert.Equal(300, D(r, "minb"));
            Assert.Equal(500, D(r, "sales"));
            Assert.Equal(300, D(r, "paid"));
            Assert.Equal(40, D(r, "backedsales"));
            // 300 + 500 bought − 300 paid − 40 returned = 460.
            Assert.Equal(460, D(r, "maxb"));
            Assert.Equal("الاجمالى", m.Rows[1]["suppname"]);
            Assert.Equal(460, D(m.Rows[1], "maxb"));

            // GetOUT_SuppsMoves lists suppliers with no process in the period. T has only an
            // opening balance, so it appears; S, with March moves, does not.
            DataTable idle = new supp_moves().GetOUT_SuppsMoves(March1, March31).Tables[0];
            Assert.Contains("مورد مدين حركة", Col(idle, "suppname"));
            Assert.DoesNotContain("مورد حركة", Col(idle, "suppname"));
        }

        [Fact]
        public void Credits_list_the_suppliers_owed_or_owing_with_the_amount()
        {
            int s, t;
            MovesData("ارصدة", out s, out t);
            double tot;

            // With the first flag true, S comes out at its 460 balance. With the flag false, S
            // gives no row, because nothing is owed by S. T's 30 opening debit comes out under
            // false.
            DataTable c = new supp_moves().GetSuppsCredits(true, s, true, out tot).Tables[0];
            Assert.Equal(new[] { "مورد ارصدة" }, Col(c, "suppname"));
            Assert.Equal(460, tot);
            Assert.Empty(new supp_moves().GetSuppsCredits(false, s, true, out tot).Tables[0].Rows);

            c = new supp_moves().GetSuppsCredits(false, t, true, out tot).Tables[0];
            Assert.Equal(30, D(c.Rows[0], "tot"));
        }

        [Fact]
        public void The_records_list_the_suppliers_processes_of_the_period_by_date()
        {
            int s, t;
            MovesData("سجل", out s, out t);

            // Only March processes are listed, in date order: the bill on the 10th in credit, the
            // payment on the 15th in debit, and the return on the 20th in debit.
            DataTable r = new supp_moves().GetSuppsRecords(March1, March31, s, true).Tables[0];

            Assert.Equal(new[] { "فاتورة مشتريات", "سداد لمورد", "مرتجع مشتريات" }, Col(r, "process"));
            Assert.Equal(500, D(r.Rows[0], "credit"));
            Assert.Equal(300, D(r.Rows[1], "debit"));
            Assert.Equal(40, D(r.Rows[2], "debit"));
        }

        // item 601 of group 1, counted in pieces (its default unit) and boxes of 6; one return in
        // March of 2 boxes at 60 less 10% (net price 50) and 3 pieces at 10, the header with 5
        // added and 3 taken off; one in April of 1 piece.
        void ReturnsData(out int piece, out int box)
        {
            // Item 601 marks data already made in this database. A second call reuses the two
            // units and adds no more returns, so every caller sees the same two returns.
            if (db.Int("select count(*) from items where itemcode=601") > 0)
            {
                piece = db.Int("select unitid from units where unitname=@p0", "قطعة");
                box = db.Int("select unitid from units where unitname=@p0", "علبة");
                return;
            }
            db.Int("insert into units (unitname, quantity) values (@p0, 1)", "قطعة");
            db.Int("insert into units (unitname, quantity) values (@p0, 6)", "علبة");
            piece = db.Int("select unitid from units where unitname=@p0", "قطعة");
            box = db.Int("select unitid from units where unitname=@p0", "علبة");
            db.Int("insert into items (itemcode, itemname, groupcode, dunitid) values (601, @p0, 1, @p1)", "صنف مرتجع", piece);
            int s = Supplier("مورد مرتجعات");
            // The header sum 138 is the boxes' 108 (2 × 60 less 10%) plus 3 pieces × 10. The 5
            // added and 3 taken off sit on the header only.
            PurchaseReturn(s, new DateTime(2024, 3, 20), 138, 5, 3,
                new BillItem { itemcode = 601, unitid = box, stockid = 1, quantity = 2, price = 60, discountprcnt = 10, netprice = 50 },
                new BillItem { itemcode = 601, unitid = piece, stockid = 1, quantity = 3, price = 10, netprice = 10 });
            PurchaseReturn(s, new DateTime(2024, 4, 2), 10, 0, 0,
                new BillItem { itemcode = 601, unitid = piece, stockid = 1, quantity = 1, price = 10, netprice = 10 });
        }

        [Fact]
        public void Return_statistics_total_the_returned_lines_of_the_period_per_item_and_unit()
        {
            int piece, box;
            ReturnsData(out piece, out box);
            purchasesRetrun_statics st = new purchasesRetrun_statics();
            double adds, subs;

            // as the screen: the sum first (all groups: adds and subs from the headers), then the rows
            double tot = st.GetpurchaseStaticSum(0, 0, 0, "", March1, March31, true, 0, false, out adds, out subs);
            Assert.Equal(138, tot);
            Assert.Equal(5, adds);
            Assert.Equal(3, subs);

            // tot is passed in so each row's percnt is its share of the period's sum. With the
            // last flag false, the units are merged into the default piece unit: 2 boxes × 6 + 3
            // pieces = 15 pieces, all of the 138, hence percnt 100.
            DataTable merged = st.GetpurchaseStatic(tot, 0, 0, 0, "", March1, March31, true, 0, false, false, false).Tables[0];
            Assert.Single(merged.Rows);
            Assert.Equal(15, D(merged.Rows[0], "q"));
            Assert.Equal("قطعة", merged.Rows[0]["unitname"]);
            Assert.Equal(100, D(merged.Rows[0], "percnt"));

            // With the last flag true, each unit keeps its own row.
            DataTable units = st.GetpurchaseStatic(tot, 0, 0, 0, "", March1, March31, true, 0, false, false, true).Tables[0];
            DataRow boxes = units.Rows.Cast<DataRow>().Single(r => r["unitname"].ToString() == "علبة");
            Assert.Equal(2, D(boxes, "q"));
            Assert.Equal(108, D(boxes, "tot"));
            Assert.Equal(8, D(boxes, "subs"));
            // 108 / 138 × 100 = 78.26, rounded to two places.
            Assert.Equal(78.26, D(boxes, "percnt"));

            // a group chosen: adds and subs come from the lines; no period: April's return counts
            tot = st.GetpurchaseStaticSum(0, 0, 1, "", March1, March31, false, 0, false, out adds, out subs);
            // 138 from March plus April's 10. The 8 taken off is the box line's, not the header's
            // 3.
            Assert.Equal(148, tot);
            Assert.Equal(0, adds);
            Assert.Equal(8, subs);
        }

        [Fact]
        public void Items_never_returned_are_the_items_in_stock_without_a_return_line()
        {
            int piece, box;
            ReturnsData(out piece, out box);
            // Item 602 is bought in March but never returned, so it is the item the list must
            // show. Item 601 has return lines, so it must be left out.
            db.Int("insert into items (itemcode, itemname, groupcode, dunitid) values (602, @p0, 1, @p1)", "صنف لم يرتجع", piece);
            new purchases().Send_bill(new SuppProcess { suppid = Supplier("مورد مخزون"), edate = new DateTime(2024, 3, 2), billsum = 50, notes = "" },
                new[] { new BillItem { itemcode = 602, unitid = piece, stockid = 1, quantity = 5, price = 10, netprice = 10 } });
            CloseReports();

            DataTable t = new purchasesRetrun_statics().GetUNpurchaseItems(March1, March31, true).Tables[0];

            Assert.Contains("صنف لم يرتجع", Col(t, "itemname"));
            Assert.DoesNotContain("صنف مرتجع", Col(t, "itemname"));
        }
    }
}
