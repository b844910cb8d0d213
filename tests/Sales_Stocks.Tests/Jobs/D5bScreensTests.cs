// Jobs of screen writer D5b's screens (expense and income vouchers and archives, expense analysis,
// cash box transfer receipt and cash box moves archive), driven as MainForm opens them:
// constructed, shown, their fields set and their buttons' handlers run, against the SQL Server
// stand-in with the database of database/.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class D5bScreensTests : IClassFixture<StandIn>
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        const string Admin = "مصروفات ادارية", Power = "كهرباء", Rent = "ايجار", Repairs = "صيانة";
        const string ShopRent = "ايجار محل", Scrap = "بيع خردة", Box2 = "خزينة فرعية";
        readonly StandIn db;
        static int box2, depositNo, moveInNo;

        public D5bScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            if (Scalar("select count(*) from expenseslist where expenselist=@p0", Admin) == 0) Seed();
        }

        int Scalar(string sql, params object[] values)
        {
            using (SqlConnection c = db.Connect())
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                object o = cmd.ExecuteScalar();
                return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
            }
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
            new banks().SaveStartValue(1, 1000);
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = Admin });
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = Repairs });
            int admin = Scalar("select expenselistid from expenseslist where expenselist=@p0", Admin);
            int repairs = Scalar("select expenselistid from expenseslist where expenselist=@p0", Repairs);
            new expensesdatas().SendExpense(new expense { Expense = Power, expenselistid = admin });
            new expensesdatas().SendExpense(new expense { Expense = Rent, expenselistid = admin });
            new expensesdatas().SendExpense(new expense { Expense = Repairs, expenselistid = repairs });
            new incomingsdatas().SendIncoming(new Incoming { incoming = ShopRent });
            new incomingsdatas().SendIncoming(new Incoming { incoming = Scrap });
            string e = "insert into expensing (expenseid, bankid, edate, amount, person, notes, empid, stationid) select expenseid, 1, @p1, @p2, @p3, '', 1, @p4 from expenses where expense=@p0";
            Scalar(e, Power, new DateTime(2023, 5, 10), 100, "شركة الكهرباء", st);
            Scalar(e, Rent, new DateTime(2023, 5, 20), 300, "المالك", st);
            Scalar(e, Repairs, new DateTime(2023, 5, 15), 70, "فنى", st);
            Scalar(e, Power, new DateTime(2023, 6, 1), 50, "شركة الكهرباء", st);
            string i = "insert into incoming (incomingid, bankid, edate, amount, person, notes, empid, stationid) select incomingid, 1, @p1, @p2, 'مستأجر', '', 1, @p3 from incomings where incoming=@p0";
            Scalar(i, ShopRent, new DateTime(2023, 5, 5), 500, st);
            Scalar(i, Scrap, new DateTime(2023, 5, 25), 120, st);
            box2 = Scalar("insert into banks (bankname, branchid, notes, i) values (@p0, 1, '', 0); select max(bankid) from banks", Box2);
            depositNo = Scalar("insert into banksmoves (processid, bankid, edate, inamount, notes, empid, stationid) values (19, @p0, @p1, 40, '', 1, @p2); select max(processno) from banksmoves", box2, new DateTime(2023, 5, 3), st);
            moveInNo = Scalar("insert into bankstransfers (inbankid, outbankid, edate, amount, notes, empid, stationid, recieved) values (@p0, 1, @p1, 25, '', 1, @p2, 1); select max(processno) from bankstransfers", box2, new DateTime(2023, 5, 8), st);
        }

        static T Get<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, Hidden).GetValue(f);
        }

        static void Click(Form f, string handler)
        {
            f.GetType().GetMethod(handler, Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        static void Pick(Form f, string combo, string text)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.IndexOf(text);
            Assert.NotEqual(-1, c.SelectedIndex);
        }

        static void SetText(Form f, string box, string text)
        {
            Get<TextBox>(f, box).Text = text;
        }

        /// <summary>Narrows a list screen to May 2023 and runs its Show button.</summary>
        static void May2023(Form f)
        {
            Get<CheckBox>(f, "inperoid").Checked = true;
            Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2023, 5, 1);
            Get<DateTimePicker>(f, "end_date").Value = new DateTime(2023, 5, 31);
            Click(f, "showaccs_Click");
        }

        static DataGridViewRow[] Rows(Form f, string grid)
        {
            return Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().ToArray();
        }

        static void Select(Form f, int processno, int processid = 0)
        {
            DataGridView g = Get<DataGridView>(f, "procs_GV");
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["processno_col"].Value) == processno
                && (processid == 0 || Convert.ToInt32(r.Cells["processid_col"].Value) == processid));
            g.CurrentCell = row.Cells["processno_col"];
        }

        static ReportClass Printed<T>() where T : ReportClass
        {
            Form viewer = (Form)typeof(MainForm).GetField("chxf", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.NotNull(viewer);
            object control = viewer.GetType().GetField("Report_Viewer", Hidden).GetValue(viewer);
            object source = control.GetType().GetProperty("ReportSource").GetValue(control);
            viewer.Dispose();
            return Assert.IsType<T>(source);
        }

        static DataRow Table(ReportClass rep, string table)
        {
            return rep.Database.Tables[table].DataSource.Rows[0];
        }

        [Fact]
        public void ExpenseVoucher_PaysTheExpenseOutOfTheStationsCashBoxAndPrintsTheVoucher()
        {
            using (Form f = new expensing())
            {
                f.Show();
                Assert.Equal("الخزينة الرئيسية", Get<ComboBox>(f, "bankname").Text);
                double before = new banks().GetBankBalance(1);
                Assert.Equal(before.ToString(), Get<TextBox>(f, "total_balance").Text);
                Pick(f, "expenselist", Admin);
                Pick(f, "expense", Power);
                SetText(f, "amount", "150");
                SetText(f, "person", "محصل الكهرباء");
                Assert.Equal((before - 150).ToString(), Get<TextBox>(f, "after_balance").Text);
                Click(f, "save_Click");

                DataRow v = Table(Printed<Reports.expense_receipt>(), "expense");
                Assert.Equal(Power, v["expense"]);
                Assert.Equal(150.0, Convert.ToDouble(v["amount"]));
                Assert.Equal("الخزينة الرئيسية", v["bankname"]);
                Assert.Equal(before - 150, new banks().GetBankBalance(1));
                Assert.Equal("", Get<TextBox>(f, "amount").Text);
            }
        }

        [Fact]
        public void ExpenseVoucher_OpenedFromTheArchiveEditsTheStoredExpense()
        {
            int no = Scalar("select processno from expensing where amount=50");
            using (Form f = new expensing(no))
            {
                f.Show();
                Assert.Equal(Admin, Get<ComboBox>(f, "expenselist").Text);
                Assert.Equal(Power, Get<ComboBox>(f, "expense").Text);
                Assert.Equal("شركة الكهرباء", Get<TextBox>(f, "person").Text);
                SetText(f, "amount", "55");
                Click(f, "save_Click");
                Printed<Reports.expense_receipt>();
                Assert.True(f.IsDisposed);
            }
            ExpenseProcess x = new expensings().GetExpense(no);
            Assert.Equal(55.0, x.amount);
            Assert.Equal(new DateTime(2023, 6, 1), x.edate);
            Assert.Equal(1, Scalar("select count(*) from expensesdatalogs where processno=@p0", no));
        }

        [Fact]
        public void IncomeVoucher_AddsTheIncomeToTheCashBoxAndPrintsTheVoucher()
        {
            using (Form f = new incoming())
            {
                f.Show();
                double before = new banks().GetBankBalance(1);
                Pick(f, "incomingname", Scrap);
                SetText(f, "amount", "35.5");
                SetText(f, "person", "تاجر خردة");
                Click(f, "save_Click");

                DataRow v = Table(Printed<Reports.incoming_receipt>(), "expense");
                Assert.Equal(Scrap, v["expense"]);
                Assert.Equal(35.5, Convert.ToDouble(v["amount"]));
                Assert.Equal(before + 35.5, new banks().GetBankBalance(1));
            }
        }

        [Fact]
        public void ExpensesArchive_ListsADepartmentsExpensesOfThePeriodWithTheirTotalLogAndVoucher()
        {
            using (Form f = new expenses_archive())
            {
                f.Show();
                Pick(f, "expenselist", Admin);
                May2023(f);
                DataGridViewRow[] rows = Rows(f, "procs_GV");
                Assert.Equal(new[] { 300.0, 100.0 }, rows.Select(r => Convert.ToDouble(r.Cells["amount_col"].Value)).ToArray());
                Assert.Equal("400", Get<TextBox>(f, "sum_txt").Text);

                int no = Convert.ToInt32(rows[0].Cells["processno_col"].Value);
                Select(f, no);
                Assert.Single(Rows(f, "log_GV"));
                Click(f, "print_btn_Click");
                Assert.Equal("المالك", Table(Printed<Reports.expense_receipt>(), "expense")["person"]);
            }
        }

        [Fact]
        public void IncomeArchive_ListsOneIncomeItemOfThePeriodAndPrintsTheList()
        {
            using (Form f = new incomings_archive())
            {
                f.Show();
                Pick(f, "incomingname", ShopRent);
                May2023(f);
                DataGridViewRow r = Assert.Single(Rows(f, "procs_GV"));
                Assert.Equal(500.0, Convert.ToDouble(r.Cells["amount_col"].Value));
                Assert.Equal("500", Get<TextBox>(f, "sum_txt").Text);

                Click(f, "printall_btn_Click");
                ReportClass rep = Printed<Reports.incomingsRecords>();
                Assert.Equal(ShopRent, Table(rep, "expensesreport")["expense"]);
                Assert.Equal(ShopRent + " - الفرع الرئيسى\n فى الفترة من 2023/5/1 إلى 2023/5/31", Table(rep, "title")["title"]);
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
                Assert.Equal(400.0, Convert.ToDouble(t.Select("[قسم المـصروفات]='" + Admin + "'")[0]["القيمة"]));
                Assert.Equal(70.0, Convert.ToDouble(t.Select("[قسم المـصروفات]='" + Repairs + "'")[0]["القيمة"]));
                Assert.Equal("470", Get<TextBox>(f, "sum_txt").Text);

                Get<RadioButton>(f, "byperson").Checked = true;
                Click(f, "showaccs_Click");
                t = (DataTable)Get<DataGridView>(f, "procs_GV").DataSource;
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal(300.0, Convert.ToDouble(t.Select("[المستلم]='المالك'")[0]["المبلغ"]));
            }
        }

        [Fact]
        public void CashBoxTransferReceipt_ReceivesThePendingTransferIntoTheChosenBox()
        {
            int no = Scalar("insert into bankstransfers (inbankid, outbankid, edate, amount, notes, empid, stationid) values (@p0, 1, @p1, 80, 'عهدة', 1, @p2); select max(processno) from bankstransfers", box2, DateTime.Today, Stationdata.StationID);
            double before = new banks().GetBankBalance(box2);
            using (Form f = new BankTransfer_Recieve())
            {
                f.Show();
                Select(f, no);
                Assert.Equal(Box2, Get<ComboBox>(f, "inbankname").Text);
                Assert.Equal("عهدة", Get<TextBox>(f, "notes").Text);
                Click(f, "recieve_btn_Click");

                Assert.Equal("من خزينة الخزينة الرئيسية\nالى خزينة " + Box2, Table(Printed<Reports.banktransfer>(), "title")["title"]);
                Assert.True(new banks_Transfers().GetTransferStatus(no));
                Assert.Equal(before + 80, new banks().GetBankBalance(box2));
                Assert.DoesNotContain(Rows(f, "procs_GV"), r => Convert.ToInt32(r.Cells["processno_col"].Value) == no);
            }
        }

        [Fact]
        public void CashBoxMovesArchive_ListsTheBoxsMovesOfThePeriodWithTotalsAndPrintsAMove()
        {
            using (Form f = new bankmoves_archive())
            {
                f.Show();
                Pick(f, "bankname", Box2);
                May2023(f);
                DataGridViewRow[] rows = Rows(f, "procs_GV");
                Assert.Equal(new[] { 23, 19 }, rows.Select(r => Convert.ToInt32(r.Cells["processid_col"].Value)).ToArray());
                Assert.Equal("65", Get<TextBox>(f, "in_txt").Text);
                Assert.Equal("0", Get<TextBox>(f, "out_txt").Text);

                Select(f, moveInNo, 23);
                Assert.Single(Rows(f, "log_GV"));
                Select(f, depositNo, 19);
                Assert.Single(Rows(f, "log_GV"));
                Click(f, "print_btn_Click");
                DataRow m = Table(Printed<Reports.bank_process>(), "bank_move");
                Assert.Equal(40.0, Convert.ToDouble(m["amount"]));
                Assert.Equal(Box2, m["bankname"]);
            }
        }
    }
}
