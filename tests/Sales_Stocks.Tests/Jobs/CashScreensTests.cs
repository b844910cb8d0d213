// Jobs of the cash screens (expense and income vouchers and archives, expense analysis,
// cash box transfer receipt and cash box moves archive), driven as MainForm opens them:
// constructed, shown, their fields set and their buttons' handlers run, against the SQL Server
// stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Opens each cash screen as a form, sets its controls, runs its private button handlers
    /// through the Ui helpers, and checks grids, text boxes, the data set of the report a handler
    /// printed (read back with Printed) and cash box balances. The tests share one seeded data set:
    /// Seed runs only when the administrative expense department is missing, so the first test on a
    /// fresh fixture database fills it and later ones reuse it. The second cash box id and the two
    /// move numbers Seed gets back are kept in static fields for the archive test. Voucher and
    /// receipt tests add or edit rows, so they compare balances with a value read just before
    /// acting, not with fixed sums.
    /// </summary>
    public class CashScreensTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// These names are used both for seeding and for picking entries in the screens' combo
        /// boxes; Admin also serves as the marker for whether seeding has run.
        /// </summary>
        const string Admin = "مصروفات ادارية", Power = "كهرباء", Rent = "ايجار", Repairs = "صيانة";
        const string ShopRent = "ايجار محل", Scrap = "بيع خردة", Box2 = "خزينة فرعية";
        readonly StandIn db;
        /// <summary>
        /// Set only by Seed; static so test instances created after seeding, which skip Seed, still
        /// see them.
        /// </summary>
        static int box2, depositNo, moveInNo;

        public CashScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // The check keys on the Admin department, the first name Seed stores.
            if (db.Int("select count(*) from expenseslist where expenselist=@p0", Admin) == 0) Seed();
        }

        /// <summary>
        /// The main cash box opens with 1000. Department "administrative" (power, rent) and
        /// "repairs"; in May 2023: power 100 (10th), rent 300 to the landlord (20th), repairs 70
        /// (15th), and power 50 on 1 June. Income items shop rent (500, 5 May) and scrap (120, 25
        /// May). A second cash box got a cash-in of 40 (3 May) and a received transfer of 25 from
        /// the main box (8 May).
        /// </summary>
        void Seed()
        {
            int st = Stationdata.StationID;
            // Opening balance of 1000 for cash box 1.
            new banks().SaveStartValue(1, 1000);
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = Admin });
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = Repairs });
            int admin = db.Int("select expenselistid from expenseslist where expenselist=@p0", Admin);
            int repairs = db.Int("select expenselistid from expenseslist where expenselist=@p0", Repairs);
            new expensesdatas().SendExpense(new expense { Expense = Power, expenselistid = admin });
            new expensesdatas().SendExpense(new expense { Expense = Rent, expenselistid = admin });
            new expensesdatas().SendExpense(new expense { Expense = Repairs, expenselistid = repairs });
            new incomingsdatas().SendIncoming(new Incoming { incoming = ShopRent });
            new incomingsdatas().SendIncoming(new Incoming { incoming = Scrap });
            // The insert selects the expense id by name from expenses, so one statement serves
            // every seeded expense; p1 to p4 are date, amount, person and station.
            string e = "insert into expensing (expenseid, bankid, edate, amount, person, notes, empid, stationid) select expenseid, 1, @p1, @p2, @p3, '', 1, @p4 from expenses where expense=@p0";
            db.Int(e, Power, new DateTime(2023, 5, 10), 100, "شركة الكهرباء", st);
            db.Int(e, Rent, new DateTime(2023, 5, 20), 300, "المالك", st);
            db.Int(e, Repairs, new DateTime(2023, 5, 15), 70, "فنى", st);
            db.Int(e, Power, new DateTime(2023, 6, 1), 50, "شركة الكهرباء", st);
            string i = "insert into incoming (incomingid, bankid, edate, amount, person, notes, empid, stationid) select incomingid, 1, @p1, @p2, 'مستأجر', '', 1, @p3 from incomings where incoming=@p0";
            db.Int(i, ShopRent, new DateTime(2023, 5, 5), 500, st);
            db.Int(i, Scrap, new DateTime(2023, 5, 25), 120, st);
            // Inserting and reading max(bankid) in one batch returns the new box's id.
            box2 = db.Int("insert into banks (bankname, branchid, notes, i) values (@p0, 1, '', 0); select max(bankid) from banks", Box2);
            // The cash-in's processno is kept so the archive test can select this row.
            depositNo = db.Int("insert into banksmoves (processid, bankid, edate, inamount, notes, empid, stationid) values (19, @p0, @p1, 40, '', 1, @p2); select max(processno) from banksmoves", box2, new DateTime(2023, 5, 3), st);
            // This transfer is stored with recieved set to 1, unlike the pending one the receipt
            // test makes.
            moveInNo = db.Int("insert into bankstransfers (inbankid, outbankid, edate, amount, notes, empid, stationid, recieved) values (@p0, 1, @p1, 25, '', 1, @p2, 1); select max(processno) from bankstransfers", box2, new DateTime(2023, 5, 8), st);
        }

        /// <summary>Narrows a list screen to May 2023 and runs its Show button.</summary>
        static void May2023(Form f)
        {
            // The period check box is ticked along with both dates before the Show handler runs.
            Get<CheckBox>(f, "inperoid").Checked = true;
            Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2023, 5, 1);
            Get<DateTimePicker>(f, "end_date").Value = new DateTime(2023, 5, 31);
            Press(f, "showaccs_Click");
        }

        [Fact]
        public void ExpenseVoucher_PaysTheExpenseOutOfTheStationsCashBoxAndPrintsTheVoucher()
        {
            using (Form f = new expensing())
            {
                f.Show();
                // The screen opens on the main cash box.
                Assert.Equal("الخزينة الرئيسية", Get<ComboBox>(f, "bankname").Text);
                // The balance is read before any entry so the screen's shown balance and the later
                // one can be compared with it.
                double before = new banks().GetBankBalance(1);
                Assert.Equal(before.ToString(), Get<TextBox>(f, "total_balance").Text);
                Assert.NotEqual(-1, Pick(f, "expenselist", Admin));
                Assert.NotEqual(-1, Pick(f, "expense", Power));
                Set(f, "amount", "150");
                Set(f, "person", "محصل الكهرباء");
                // The after balance follows the typed amount: before minus 150.
                Assert.Equal((before - 150).ToString(), Get<TextBox>(f, "after_balance").Text);
                Press(f, "save_Click");

                // The save printed the voucher; its "expense" table holds the one voucher row.
                DataRow v = Table(Printed<Reports.expense_receipt>(), "expense").Rows[0];
                Assert.Equal(Power, v["expense"]);
                Assert.Equal(150.0, Convert.ToDouble(v["amount"]));
                Assert.Equal("الخزينة الرئيسية", v["bankname"]);
                Assert.Equal(before - 150, new banks().GetBankBalance(1));
                // The amount box is emptied after saving, ready for another voucher.
                Assert.Equal("", Get<TextBox>(f, "amount").Text);
            }
        }

        [Fact]
        public void ExpenseVoucher_OpenedFromTheArchiveEditsTheStoredExpense()
        {
            // The seeded June power expense is the only one of 50.
            int no = db.Int("select processno from expensing where amount=50");
            using (Form f = new expensing(no))
            {
                f.Show();
                Assert.Equal(Admin, Get<ComboBox>(f, "expenselist").Text);
                Assert.Equal(Power, Get<ComboBox>(f, "expense").Text);
                Assert.Equal("شركة الكهرباء", Get<TextBox>(f, "person").Text);
                Set(f, "amount", "55");
                Press(f, "save_Click");
                // Saving an edit prints too; the printed report is taken but not checked.
                Printed<Reports.expense_receipt>();
                // Saving an edit closes and disposes the screen.
                Assert.True(f.IsDisposed);
            }
            ExpenseProcess x = new expensings().GetExpense(no);
            Assert.Equal(55.0, x.amount);
            // Only the amount changed; the stored date stays.
            Assert.Equal(new DateTime(2023, 6, 1), x.edate);
            // The edit leaves exactly one log row for the voucher.
            Assert.Equal(1, db.Int("select count(*) from expensesdatalogs where processno=@p0", no));
        }

        [Fact]
        public void IncomeVoucher_AddsTheIncomeToTheCashBoxAndPrintsTheVoucher()
        {
            using (Form f = new incoming())
            {
                f.Show();
                double before = new banks().GetBankBalance(1);
                Assert.NotEqual(-1, Pick(f, "incomingname", Scrap));
                Set(f, "amount", "35.5");
                Set(f, "person", "تاجر خردة");
                Press(f, "save_Click");

                DataRow v = Table(Printed<Reports.incoming_receipt>(), "expense").Rows[0];
                Assert.Equal(Scrap, v["expense"]);
                Assert.Equal(35.5, Convert.ToDouble(v["amount"]));
                // The balance rises by the 35.5 entered.
                Assert.Equal(before + 35.5, new banks().GetBankBalance(1));
            }
        }

        [Fact]
        public void ExpensesArchive_ListsADepartmentsExpensesOfThePeriodWithTheirTotalLogAndVoucher()
        {
            using (Form f = new expenses_archive())
            {
                f.Show();
                Assert.NotEqual(-1, Pick(f, "expenselist", Admin));
                May2023(f);
                DataGridViewRow[] rows = Rows(f, "procs_GV");
                // Only the administrative department's May expenses are listed: rent 300 and power
                // 100; the June power of 50 falls outside the period.
                Assert.Equal(new[] { 300.0, 100.0 }, rows.Select(r => Convert.ToDouble(r.Cells["amount_col"].Value)).ToArray());
                // 300 + 100 = 400.
                Assert.Equal("400", Get<TextBox>(f, "sum_txt").Text);

                int no = Convert.ToInt32(rows[0].Cells["processno_col"].Value);
                // Selecting the rent row loads its log and makes it the voucher to print.
                Select(f, "procs_GV", no);
                Assert.Single(Rows(f, "log_GV"));
                Press(f, "print_btn_Click");
                Assert.Equal("المالك", Table(Printed<Reports.expense_receipt>(), "expense").Rows[0]["person"]);
            }
        }

        [Fact]
        public void IncomeArchive_ListsOneIncomeItemOfThePeriodAndPrintsTheList()
        {
            using (Form f = new incomings_archive())
            {
                f.Show();
                Assert.NotEqual(-1, Pick(f, "incomingname", ShopRent));
                May2023(f);
                DataGridViewRow r = Assert.Single(Rows(f, "procs_GV"));
                Assert.Equal(500.0, Convert.ToDouble(r.Cells["amount_col"].Value));
                Assert.Equal("500", Get<TextBox>(f, "sum_txt").Text);

                Press(f, "printall_btn_Click");
                ReportClass rep = Printed<Reports.incomingsRecords>();
                Assert.Equal(ShopRent, Table(rep, "expensesreport").Rows[0]["expense"]);
                // The title joins the item name, the branch name and the period.
                Assert.Equal(ShopRent + " - الفرع الرئيسى\n فى الفترة من 2023/5/1 إلى 2023/5/31", Table(rep, "title").Rows[0]["title"]);
            }
        }

        [Fact]
        public void ExpenseAnalysis_SumsThePeriodsExpensesByDepartmentAndByPerson()
        {
            using (Form f = new expensesAnaylsis())
            {
                f.Show();
                Get<RadioButton>(f, "bydepart").Checked = true;
                May2023(f);
                DataTable t = (DataTable)Get<DataGridView>(f, "procs_GV").DataSource;
                // Administrative is 100 + 300 = 400 and repairs 70, so the total is 470.
                Assert.Equal(400.0, Convert.ToDouble(t.Select("[قسم المـصروفات]='" + Admin + "'")[0]["القيمة"]));
                Assert.Equal(70.0, Convert.ToDouble(t.Select("[قسم المـصروفات]='" + Repairs + "'")[0]["القيمة"]));
                Assert.Equal("470", Get<TextBox>(f, "sum_txt").Text);

                // Grouping by person gives one row per recipient: three in May, with 300 for the
                // landlord.
                Get<RadioButton>(f, "byperson").Checked = true;
                Press(f, "showaccs_Click");
                t = (DataTable)Get<DataGridView>(f, "procs_GV").DataSource;
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal(300.0, Convert.ToDouble(t.Select("[المستلم]='المالك'")[0]["المبلغ"]));
            }
        }

        [Fact]
        public void CashBoxTransferReceipt_ReceivesThePendingTransferIntoTheChosenBox()
        {
            // A pending transfer of 80 into the second box, dated today and with no recieved value
            // set, so the receipt screen lists it.
            int no = db.Int("insert into bankstransfers (inbankid, outbankid, edate, amount, notes, empid, stationid) values (@p0, 1, @p1, 80, 'عهدة', 1, @p2); select max(processno) from bankstransfers", box2, DateTime.Today, Stationdata.StationID);
            double before = new banks().GetBankBalance(box2);
            using (Form f = new BankTransfer_Recieve())
            {
                f.Show();
                // The row is found by its processno; selecting it fills the receiving box and
                // notes.
                Select(f, "procs_GV", no);
                Assert.Equal(Box2, Get<ComboBox>(f, "inbankname").Text);
                Assert.Equal("عهدة", Get<TextBox>(f, "notes").Text);
                Press(f, "recieve_btn_Click");

                Assert.Equal("من خزينة الخزينة الرئيسية\nالى خزينة " + Box2, Table(Printed<Reports.banktransfer>(), "title").Rows[0]["title"]);
                // The transfer is now marked received.
                Assert.True(new banks_Transfers().GetTransferStatus(no));
                Assert.Equal(before + 80, new banks().GetBankBalance(box2));
                // A received transfer leaves the pending list.
                Assert.DoesNotContain(Rows(f, "procs_GV"), r => Convert.ToInt32(r.Cells["processno_col"].Value) == no);
            }
        }

        [Fact]
        public void CashBoxMovesArchive_ListsTheBoxsMovesOfThePeriodWithTotalsAndPrintsAMove()
        {
            using (Form f = new bankmoves_archive())
            {
                f.Show();
                Assert.NotEqual(-1, Pick(f, "bankname", Box2));
                May2023(f);
                DataGridViewRow[] rows = Rows(f, "procs_GV");
                // The second box's May moves: the received transfer of 25 (23) and the cash-in of
                // 40 (19); 25 + 40 = 65 in and nothing out.
                Assert.Equal(new[] { 23, 19 }, rows.Select(r => Convert.ToInt32(r.Cells["processid_col"].Value)).ToArray());
                Assert.Equal("65", Get<TextBox>(f, "in_txt").Text);
                Assert.Equal("0", Get<TextBox>(f, "out_txt").Text);

                // Rows come from two tables whose process numbers are counted separately and can
                // coincide, so each row is selected by its number together with its process id.
                Select(f, "procs_GV", moveInNo, 23);
                Assert.Single(Rows(f, "log_GV"));
                Select(f, "procs_GV", depositNo, 19);
                Assert.Single(Rows(f, "log_GV"));
                // Prints the cash-in selected last, so the report shows 40 for the second box.
                Press(f, "print_btn_Click");
                DataRow m = Table(Printed<Reports.bank_process>(), "bank_move").Rows[0];
                Assert.Equal(40.0, Convert.ToDouble(m["amount"]));
                Assert.Equal(Box2, m["bankname"]);
            }
        }
    }
}
