// Jobs of the customer and supplier account screens (opening balances, account
// adjustment notes, the customers', cash bills' and suppliers' archives, opening a process by its
// number, the earnings report, and the customer/supplier card the grids open), each opened as
// the program opens it and driven through its own controls and handlers against the SQL Server
// stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// xUnit builds one StandIn for the whole class and gives the same instance to every test, so
    /// rows written by one test can be seen by the others. Each test therefore works on its own
    /// uniquely named customer or supplier and, where it filters by period, on dates that no other
    /// test uses.
    /// </summary>
    public class AccountScreensTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        /// <summary>
        /// xUnit constructs the class again for each test, so Session.SignIn runs before every test
        /// and ahead of any screen being opened.
        /// </summary>
        public AccountScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        #region helpers

        /// <summary>
        /// Inserts a customer with every text field empty and returns what Sendcustomer returns,
        /// which the tests use as the new custid. When no group is given, group 0 is used.
        /// </summary>
        static int Customer(string name, int group = 0)
        {
            customer x = new customer { Custname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "", cust_groupid = group };
            return new customers().Sendcustomer(x);
        }

        /// <summary>
        /// The result of SendSupplier is not used; the id is read back by name, so each caller
        /// passes a name that no other test uses.
        /// </summary>
        int Supplier(string name)
        {
            new suppliers().SendSupplier(new supplier { suppname = name, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            return db.Int("select suppid from suppliers where suppname=@p0", name);
        }

        // an adjustment note saved (and printed) as the notes screens save it; returns its order id
        static int CustNote(int custid, processes kind, double amount, DateTime date)
        {
            CustProcess p = new CustProcess { Custid = custid, processid = (int)kind, edate = date, notes = "" };
            // custadd records the amount as a debit and every other kind as a credit. For example,
            // custadd 75 sets debit 75, and csutsub 30 sets credit 30.
            if (kind == processes.custadd) p.debit = amount; else p.credit = amount;
            custAlterAcces a = new custAlterAcces();
            a.Send_Alter(p);
            // NewOrderNo gives the next number to be issued, so one less is the order just saved,
            // provided nothing else saves an order between the two calls.
            return a.NewOrderNo() - 1;
        }

        int SuppNote(int suppid, processes kind, double amount)
        {
            SuppProcess p = new SuppProcess { suppid = suppid, processid = (int)kind, edate = DateTime.Today, notes = "" };
            // suppadd is written as a credit and any other kind as a debit, the reverse of the
            // customer helper.
            if (kind == processes.suppadd) p.credit = amount; else p.debit = amount;
            new suppAlterAcces().Send_Alter(p);
            // Takes the highest orderid of this supplier as the note just sent.
            return db.Int("select max(orderid) from suppliersaccounts where supplierid=@p0", suppid);
        }

        static T Opened<T>(string name) where T : Form
        {
            // Single throws unless exactly one open form of type T has that name, so a screen that
            // did not open, or opened twice, fails the test here.
            return Application.OpenForms.OfType<T>().Single(x => x.Name == name);
        }

        #endregion

        [Fact]
        public void OpeningBalancesScreenSavesACustomersOpeningDebit()
        {
            int id = Customer("عميل رصيد اول");
            using (CustomersSartValue f = Show(new CustomersSartValue()))
            {
                DataGridView g = Get<DataGridView>(f, "dataGridView1");
                // Clicking the edit cell of the customer's row loads that customer into the entry
                // fields, which the name check below confirms.
                Cell(f, "dataGridView1", "edit", Row(g, "custid_col", id));
                Assert.Equal("عميل رصيد اول", Text(f, "name"));
                Set(f, "debit", "150.5");
                Set(f, "notes", "من الدفاتر");
                Press(f, "save_Click");

                customer c = new customers().GetcustomerData(id);
                // Saving sets both debit and Fdebit to the entered 150.5.
                Assert.Equal(150.5, c.debit);
                Assert.Equal(150.5, c.Fdebit);
                // The row index is found again after saving rather than reused from before the
                // save.
                int r = Row(g, "custid_col", id);
                Assert.Equal(150.5, g.Rows[r].Cells["debit_col"].Value);
                Assert.Equal("من الدفاتر", g.Rows[r].Cells["notes_col"].Value);
                // After saving, the code box reads Auto again.
                Assert.Equal("Auto", Text(f, "code"));
            }
        }

        [Fact]
        public void CustomerNoteAddsToTheAccountAndOpensAgainForEditing()
        {
            int id = Customer("عميل إشعار");
            int orderid;
            using (CustAlterAcc f = Show(new CustAlterAcc()))
            {
                Get<ComboBox>(f, "custname").SelectedValue = id;
                Set(f, "amount", "200");
                Set(f, "notes", "فرق أسعار");
                // The note number is read before saving. The processid lookup and the advanced
                // billno check below both depend on it.
                orderid = int.Parse(Text(f, "billno_txt"));
                Press(f, "save_Click");

                Assert.Equal(200, new customers().GetcustomerData(id).Fdebit);
                // The note is stored in orders under that number with processid 17.
                Assert.Equal(17, db.Int("select processid from orders where orderid=@p0", orderid));
                // After a new note is saved, the form stays open and shows the next number.
                Assert.Equal(orderid + 1, int.Parse(Text(f, "billno_txt")));
            }
            // Opening with an orderid loads the saved note. Saving it changes the amount in place,
            // so Fdebit becomes 120 rather than 200 + 120 = 320, and the form disposes itself.
            using (CustAlterAcc f = Show(new CustAlterAcc(orderid)))
            {
                Assert.Equal("عميل إشعار", Text(f, "custname"));
                Assert.Equal("200", Text(f, "amount"));
                Assert.Equal("فرق أسعار", Text(f, "notes"));
                Set(f, "amount", "120");
                Press(f, "save_Click");
                Assert.True(f.IsDisposed);
            }
            Assert.Equal(120, new customers().GetcustomerData(id).Fdebit);
        }

        [Fact]
        public void SupplierDiscountNoteLowersWhatIsOwed()
        {
            int id = Supplier("مورد إشعار");
            SuppNote(id, processes.suppadd, 300);
            using (SuppAlterAcc f = Show(new SuppAlterAcc()))
            {
                Pick(f, "suppid", id);
                // Picking the supplier shows its Fcredit of 300 from the earlier suppadd note.
                Assert.Equal("300", Text(f, "Fcredit"));
                // sub_rb makes this a discount note: 300 − 80 leaves Fcredit at 220, and the note
                // is stored as a debit of 80 with processid 16.
                Get<RadioButton>(f, "sub_rb").Checked = true;
                Set(f, "amount", "80");
                Press(f, "save_Click");
            }
            supplier s = new suppliers().GetsupplierData(id);
            Assert.Equal(220, s.Fcredit);
            Assert.Equal(80, db.Int("select debit from suppliersaccounts where supplierid=@p0 and processid=16", id));
        }

        [Fact]
        public void CustomersArchiveListsTheAccountWithItsBalancesAndDetails()
        {
            int id = Customer("عميل أرشيف");
            customer start = new customer { Custid = id, debit = 100, notes = "" };
            // An opening debit of 100 followed by a credit note of 30 gives an end debit of 100 −
            // 30 = 70.
            new customers().SaveStartValue(start);
            int note = CustNote(id, processes.csutsub, 30, new DateTime(2024, 5, 2));
            using (custsaccounts f = Show(new custsaccounts(false)))
            {
                Get<ComboBox>(f, "custname").SelectedValue = id;
                Press(f, "showaccs_Click");

                DataGridView g = Get<DataGridView>(f, "accs_GV");
                // The grid holds two rows for this account, and the first of them is the note.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal(note, g.Rows[0].Cells["orderid_col"].Value);
                Assert.Equal("100", Text(f, "str_debit"));
                Assert.Equal("70", Text(f, "end_debit"));

                // Clicking the process cell of row 0 fills the detail fields and log_GV from that
                // row.
                Cell(f, "accs_GV", "process_col", 0);
                Assert.Equal(note.ToString(), Text(f, "processno"));
                Assert.Equal("30", Text(f, "credit"));
                Assert.Equal(1, Get<DataGridView>(f, "log_GV").Rows.Count);

                Press(f, "edit_process_Click");
                // The editor opened from the archive is found by the name "CustAlterAcc " followed
                // by the note number, and it shows the note's amount.
                Assert.Equal("30", Text(Opened<CustAlterAcc>("CustAlterAcc " + note), "amount"));
            }
        }

        [Fact]
        public void CashBillsArchiveListsTheBillsWithoutACustomer()
        {
            // The bill is written straight into orders with customerid 0, processid 6 and billno
            // 7001. It is dated inside the January 2023 window set below.
            db.Exec("insert into orders (customerid, billno, processid, edate, debit, credit, notes) values (0, 7001, 6, @p0, 45, 45, '')", new DateTime(2023, 1, 15));
            using (custsaccounts f = Show(new custsaccounts(true)))
            {
                // When the archive is opened with true, the customer picker panel is hidden.
                Assert.False(Get<Panel>(f, "custs_panel").Visible);
                // The period filter must be switched on before the dates take effect, so only
                // bills from January 2023 are listed.
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2023, 1, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2023, 1, 31);
                Press(f, "showaccs_Click");

                DataGridView g = Get<DataGridView>(f, "accs_GV");
                Assert.Equal(1, g.Rows.Count);
                Cell(f, "accs_GV", "process_col", 0);
                Assert.Equal("7001", Text(f, "processno"));
                Assert.Equal("45", Text(f, "debit"));
            }
        }

        [Fact]
        public void SuppliersArchiveListsTheAccountAndItsBalance()
        {
            int id = Supplier("مورد أرشيف");
            int note = SuppNote(id, processes.suppadd, 60);
            using (suppsaccounts f = Show(new suppsaccounts()))
            {
                Pick(f, "suppid", id);
                Press(f, "showaccs_Click");

                DataGridView g = Get<DataGridView>(f, "accs_GV");
                Assert.Equal(1, g.Rows.Count);
                // The supplier has only this note, so the end credit equals its 60.
                Assert.Equal("60", Text(f, "end_credit"));
                Cell(f, "accs_GV", "process_col", 0);
                Assert.Equal(note.ToString(), Text(f, "processno"));
                Assert.Equal("60", Text(f, "credit"));
            }
        }

        [Fact]
        public void CustomerProcessOpensByItsNumber()
        {
            int id = Customer("عميل عرض عملية");
            int note = CustNote(id, processes.custadd, 75, DateTime.Today);
            using (showCustProcess f = Show(new showCustProcess()))
            {
                // The test selects index 3 of process_kind before typing the note number; the
                // supplier test below uses the same index.
                Get<ComboBox>(f, "process_kind").SelectedIndex = 3;
                Set(f, "processno", note.ToString());
                Press(f, "show_Click");
                CustAlterAcc opened = Opened<CustAlterAcc>("CustAlterAcc " + note);
                Assert.Equal("عميل عرض عملية", Text(opened, "custname"));
                Assert.Equal("75", Text(opened, "amount"));
                // The opened editor is outside the using block, so it is closed here. Otherwise it
                // would stay in Application.OpenForms, where a later lookup by the same name would
                // no longer find a single form.
                opened.Close();
            }
        }

        [Fact]
        public void SupplierProcessOpensByItsNumber()
        {
            int id = Supplier("مورد عرض عملية");
            int note = SuppNote(id, processes.suppsub, 40);
            using (ShowSuppProcess f = Show(new ShowSuppProcess()))
            {
                Get<ComboBox>(f, "process_kind").SelectedIndex = 3;
                Set(f, "processno", note.ToString());
                Press(f, "show_Click");
                SuppAlterAcc opened = Opened<SuppAlterAcc>("SuppAlterAcc " + note);
                Assert.Equal("مورد عرض عملية", Text(opened, "suppname"));
                Assert.Equal("40", Text(opened, "amount"));
                // A suppsub note reopens with sub_rb checked, the side it was saved with.
                Assert.True(Get<RadioButton>(opened, "sub_rb").Checked);
                opened.Close();
            }
        }

        [Fact]
        public void EarningsReportGivesTheNetProfitOfThePeriod()
        {
            int id = Customer("عميل أرباح");
            // Both notes are dated March 2001, away from the dates other tests use, so the period
            // holds only these two: 50 of revenue and 20 of cost, giving a net of 50 − 20 = 30.
            CustNote(id, processes.custadd, 50, new DateTime(2001, 3, 5));
            CustNote(id, processes.csutsub, 20, new DateTime(2001, 3, 9));
            using (earnreport f = Show(new earnreport()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2001, 3, 1);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2001, 3, 31);
                Press(f, "showaccs_Click");

                Assert.Equal("50", Text(f, "tot_revenues"));
                Assert.Equal("20", Text(f, "tot_costs"));
                Assert.Equal("30", Text(f, "earn"));
                Assert.Equal("صافى الربح", Text(f, "earn_label"));
            }
        }

        [Fact]
        public void CustomerCardOpenedFromAGridShowsAndSavesThatCustomer()
        {
            new cust_groups().Sendcust_group(new cust_group { cust_groupname = "مجموعة البطاقة", notes = "" });
            // The group is created first and its id read back by name, so that the customer can be
            // placed in it.
            int id = Customer("عميل البطاقة", db.Int("select cust_groupid from cust_groups where cust_groupname=@p0", "مجموعة البطاقة"));
            using (CustSupp_data f = Show(new CustSupp_data(id, false)))
            {
                Assert.Equal(id.ToString(), Text(f, "code"));
                Assert.Equal("عميل البطاقة", Text(f, "name"));
                Set(f, "tel", "0123");
                // button1 saves the card. The count of 1 afterwards shows that it updated this
                // customer rather than adding a second one.
                Press(f, "button1_Click");
            }
            Assert.Equal("0123", new customers().Getcustomer(id).tel);
            Assert.Equal(1, db.Int("select count(*) from customers where custname=@p0", "عميل البطاقة"));
        }
    }
}
