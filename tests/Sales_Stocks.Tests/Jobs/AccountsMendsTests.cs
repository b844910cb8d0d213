// Faults mended in the accounts screens, each on a fresh database through the program's data class
// or screen: a cash box's detailed list with the second payment bank and cashier orders of process 28,
// the customers' closing balance of the final accounts with second-bank payments, a cash-box move
// moved to another box on edit, the returns statistics filtered by department and group, and the
// shift list of a period in which no shift was opened.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class AccountsMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public AccountsMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        int SecondBox(string name)
        {
            int b = db.Int("select bankid from banks where bankname=@p0", name);
            if (b != 0) return b;
            new banks().SendBank(new Bank { bankname = name, branchid = 1, notes = "" });
            return db.Int("select bankid from banks where bankname=@p0", name);
        }

        int Order(int processid, int customerid, int bankid, int bank2id, double debit, double credit, double bank2debit, DateTime d)
        {
            return db.Int("insert into orders (processid, customerid, bankid, bank2id, debit, credit, bank2debit, edate, worthdate, branchid, stationid) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p7, 1, 1); select max(OrderID) from orders",
                processid, customerid, bankid, bank2id, debit, credit, bank2debit, d);
        }

        [Fact]
        public void BoxDetailedList_ShowsSecondBankPaymentsUnderThatBoxAndCashierOrdersOfProcess28()
        {
            int box2 = SecondBox("خزينة الفيزا");
            DateTime d = new DateTime(2021, 2, 3);
            // a cashier sale paid 70 in the main box and 30 in the second one, and a process 28 order without a customer
            Order(5, 0, 1, box2, 100, 70, 30, d);
            Order(28, 0, 1, 0, 50, 50, 0, d);

            DataRow[] second = new bankmoves().GetBankMoves_Detailed_Peroid(box2, d, d.AddDays(1), true).Tables[0].Rows.Cast<DataRow>().ToArray();
            DataRow paid = Assert.Single(second);
            Assert.Equal("خزينة الفيزا", paid["bankname"]);
            Assert.Equal(30.0, Convert.ToDouble(paid["inamount"]));

            DataRow[] main = new bankmoves().GetBankMoves_Detailed_Peroid(1, d, d.AddDays(1), true).Tables[0].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(50.0, main.Where(r => Convert.ToInt32(r["processid"]) == 28).Sum(r => Convert.ToDouble(r["inamount"])));
            Assert.Equal(70.0, main.Where(r => Convert.ToInt32(r["processid"]) == 5).Sum(r => Convert.ToDouble(r["inamount"])));
        }

        [Fact]
        public void FinalAccounts_CustomersClosingBalanceCountsSecondBankPayments()
        {
            // a sale of 100 paid 50 in cash and 30 by the second bank leaves the customers owing 20
            Order(5, 0, 1, 1, 100, 50, 30, new DateTime(2021, 3, 4));

            DataRow custs = new Final_Accounts().GetBalanceScale_Peroid2(0, DateTime.Today, DateTime.Today, false).Tables[0].Rows.Cast<DataRow>()
                .Single(r => r[2].ToString() == "العملاء");
            Func<int, double> n = i => custs[i] is DBNull ? 0 : Convert.ToDouble(custs[i]);
            // closing debit less closing credit is the opening plus the moves (debit moves less credit moves)
            Assert.Equal(n(3) - n(4) + n(5) - n(6), n(7) - n(8), 6);
        }

        [Fact]
        public void CashBoxMove_MovedOnEditToAnEmptyBox_IsRefusedAsAnOverdraft()
        {
            int box2 = SecondBox("خزينة فارغة");
            int st = Stationdata.StationID;
            db.Exec("insert into banksmoves (processid, bankid, edate, inamount, notes, empid, stationid) values (19, 1, @p0, 500, '', 1, @p1)", new DateTime(2021, 4, 1), st);
            int no = db.Int("insert into banksmoves (processid, bankid, edate, outamount, notes, empid, stationid) values (20, 1, @p0, 30, '', 1, @p1); select max(processno) from banksmoves", new DateTime(2021, 4, 2), st);
            Assert.Equal(0, new banks().GetBankBalance(box2));

            string said = null;
            using (banksmoves f = Show(new banksmoves(no)))
            {
                Assert.NotEqual(-1, Pick(f, "bankid", box2));
                Set(f, "amount", "30");
                Answer(() => Press(f, "save_Click"), m => { said = m.GetType().GetField("msgbox_text", Any)?.GetValue(m) as string; m.DialogResult = DialogResult.OK; });
                Printouts.CloseReports();
            }
            Assert.Equal("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة", said);
            Assert.Equal(1, db.Int("select bankid from banksmoves where processno=@p0", no));
            Assert.Equal(0, new banks().GetBankBalance(box2));
        }

        [Fact]
        public void ReturnsStatistics_ByDepartmentAndGroup_Prints()
        {
            db.Exec("insert into departs (departname) values (@p0)", "قسم المرتجعات");
            int depart = db.Int("select departid from departs where departname=@p0", "قسم المرتجعات");
            new groups().SendGroup(new group { groupname = "مجموعة المرتجعات" });
            int group = db.Int("select groupcode from groups where groupname=@p0", "مجموعة المرتجعات");
            db.Exec("update groups set departid=@p0 where groupcode=@p1", depart, group);
            Assert.False(Versions.ProgramVersion.groups_Separated_from_Departs);

            Printouts.CloseReports();
            Watch(() => new salesRetrunstatics().printSaleStatic("مرتجعات", 0, depart, group, "", new DateTime(2021, 1, 1), new DateTime(2021, 12, 31), true, 0, false, true, false));
            var rep = Printouts.LastReport();
            Assert.Equal(depart, Convert.ToInt32(Printouts.Single(rep, "departs")["departid"]));
            Assert.Equal(group, Convert.ToInt32(Printouts.Single(rep, "groups")["groupcode"]));
        }
    }

    /// <summary>Shifts of its own database: the shift list reads serials across every shift.</summary>
    public class AccountsMendsShiftsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public AccountsMendsShiftsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void ShiftList_OfAPeriodWithoutShifts_IsEmptyAndTotalsNothing()
        {
            string open = "insert into shiftslog (shiftid, shiftname, openstationid, openempid, opendate, opentime, closed) values (1, 'صباحى', @p0, 1, @p1, @p1, 1); select max(shiftserial) from shiftslog";
            int before = db.Int(open, Stationdata.StationID, new DateTime(2021, 5, 5));
            db.Int(open, Stationdata.StationID, new DateTime(2021, 5, 20));
            db.Exec("insert into orders (processid, debit, credit, edate, shiftsn, branchid, bankid) values (5, 100, 100, @p0, @p1, 1, 1)", new DateTime(2021, 5, 5), before);

            double sum;
            DataSet ds = new sales_shifts().GetShiftsInPeroid(false, 0, new DateTime(2021, 5, 10), new DateTime(2021, 5, 12, 23, 59, 59), out sum);
            Assert.Empty(ds.Tables[0].Rows);
            Assert.Equal(0, sum);
        }
    }
}
