// Jobs of the settings screens (kitchens, cashier printers, restaurant sections, customer
// groups, income items, loyalty-card categories, company information, users and permissions,
// shift change times, own login change, login, the password/number prompt and the shift start),
// each opened as the program opens it and driven through its own controls and handlers against
// the SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test signs in, opens its screen with Show and drives its controls and handlers by name
    /// with Set and Press; Answer and AnswerYes deal with the message box or dialog a step raises,
    /// and db reads and writes the fixture's database directly.
    /// </summary>
    public class SettingsScreensTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this default sign-in runs before every
        /// test; a test that needs another edition or licence signs in again with an edited edition
        /// string.
        /// </summary>
        public SettingsScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>
        /// Reads every cell value of row r of the form's grid in column order, so a whole row can
        /// be compared with one array; Take(n) drops the trailing button columns. Ui.Row is a
        /// different helper, called by its full name, that finds the row whose column 0 holds a
        /// given id and returns -1 when no row does.
        /// </summary>
        static object[] Row(Form f, int r)
        {
            return Grid(f).Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        // an employee saved as the employees screen saves one; with user, SendEmployee also makes
        // his login "<name> <id>" with password "<id>"
        static int Employee(string name, bool user)
        {
            employee e = new employee();
            e.empname = name; e.mobile = ""; e.tel = ""; e.status = ""; e.address = ""; e.certification = "";
            e.NationalId = ""; e.jobtitle = ""; e.notes = ""; e.branch_id = 1; e.User = user;
            e.dateofbirth = new DateTime(1990, 1, 1); e.dateofhiring = new DateTime(2020, 1, 1);
            new employees().SendEmployee(e);
            // SendEmployee's result is not used, so the id is read back by name; Single throws
            // unless exactly one employee has that name, which is why each test uses a name of its
            // own.
            return new employees().GetEmployees(0).Single(x => x.empname == name).empid;
        }

        [Fact]
        public void KitchensScreenAddsAKitchenWithinTheLicence()
        {
            using (kitchensdata f = Show(new kitchensdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "المشويات");
                Set(f, "notes", "الدور الاول");
                Press(f, "save_Click");

                kitchen k = new kitchens().GetAllKitchens().Single(x => x.kitchenname == "المشويات");
                Assert.Equal("الدور الاول", k.notes);
                // The new row holds the id, name and notes, then the captions of its edit and
                // delete button cells.
                Assert.Equal(new object[] { k.kitchenid, "المشويات", "الدور الاول", "تـعـديـل", "حــذف" }, Row(f, Ui.Row(Grid(f), 0, k.kitchenid)));
                // After a save the code box goes back to "Auto", ready for the next new kitchen.
                Assert.Equal("Auto", Get<TextBox>(f, "code").Text);

                // the licence (kitchens=1) is full now: New refuses and the panel stays closed
                Answer(() => Press(f, "add_Click"), m => m.Close());
                // A disabled panel2 means the entry panel stayed closed after the refusal, and the
                // count confirms no second kitchen was added.
                Assert.False(Get<Panel>(f, "panel2").Enabled);
                Assert.Equal(1, new kitchens().KitchensCount());
            }
        }

        [Fact]
        public void CashierPrintersScreenAddsAndDeletesAPrinter()
        {
            // Raising the licence from 1 to 2 printers leaves room for one printer beside the
            // station's own printer (code 1).
            Session.SignIn(Session.Edition.Replace("cashier_printers_count=1", "cashier_printers_count=2"));
            using (CashierPrintersdata f = Show(new CashierPrintersdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "طابعة الصالة");
                Set(f, "device", "PDF");
                Press(f, "save_Click");

                CashierPrinter p = new CashierPrinters().GetCashierPrinters().Single(x => x.PrinterName == "طابعة الصالة");
                Assert.Equal("PDF", p.PrinterDevice);
                Assert.Equal(2, Grid(f).Rows.Count);

                // the station's printer (code 1) stays; the new one goes
                AnswerYes(() => Cell(f, "dataGridView1", 4, Ui.Row(Grid(f), 0, p.PrinterCode)));
                Assert.Equal(new[] { 1 }, new CashierPrinters().GetCashierPrinters().Select(x => x.PrinterCode));
                Assert.Equal(1, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void SectionsScreenAddsASectionOfTheStationBranch()
        {
            using (sectionsdata f = Show(new sectionsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "الصالة العائلية");
                // The NumericUpDown takes a decimal, and 12.5 is exact as a double, so the stored
                // servicepercent compares equal to 12.5.
                Get<NumericUpDown>(f, "servicepercent").Value = 12.5m;
                Press(f, "save_Click");

                section s = new sections().GetAllSections().Single(x => x.sectionname == "الصالة العائلية");
                Assert.Equal(1, s.branchid);
                Assert.Equal(12.5, s.servicepercent);
                // The grid shows the branch's name, not branch id 1.
                Assert.Equal(new object[] { s.sectionid, "الفرع الرئيسى", "الصالة العائلية", 12.5, "" },
                    Row(f, Ui.Row(Grid(f), 0, s.sectionid)).Take(5));
            }
        }

        [Fact]
        public void CustomerGroupsScreenAddsAGroupAndDeletesAnUnusedOne()
        {
            using (cust_groups_data f = Show(new cust_groups_data()))
            {
                Press(f, "add_Click");
                Set(f, "name", "عملاء الجملة");
                Press(f, "save_Click");

                cust_group g = new cust_groups().Getcust_groups().Single(x => x.cust_groupname == "عملاء الجملة");
                int r = Ui.Row(Grid(f), 0, g.cust_groupid);
                Assert.Equal("عملاء الجملة", Row(f, r)[1]);

                // no customer has it, so it is removed, not hidden
                AnswerYes(() => Cell(f, "dataGridView1", 4, r));
                Assert.Equal(-1, Ui.Row(Grid(f), 0, g.cust_groupid));
                // The direct count checks that the group is gone from the table itself, not only
                // from the grid.
                Assert.Equal(0, db.Int("select count(*) from cust_groups where cust_groupid=@p0", g.cust_groupid));
            }
        }

        [Fact]
        public void IncomeItemsScreenRefusesADuplicateName()
        {
            using (incomingsdata f = Show(new incomingsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "ايجار");
                Press(f, "save_Click");
                Incoming x = new incomingsdatas().GetAllIncomings().Single(i => i.incoming == "ايجار");
                Assert.Equal("ايجار", Row(f, Ui.Row(Grid(f), 0, x.incomingid))[1]);

                Press(f, "add_Click");
                Set(f, "name", "ايجار");
                // The duplicate save raises a message, which Answer closes; only one income item
                // keeps the name and the panel stays open for a correction.
                Answer(() => Press(f, "save_Click"), m => m.Close());
                Assert.Single(new incomingsdatas().GetAllIncomings(), i => i.incoming == "ايجار");
                Assert.True(Get<Panel>(f, "panel2").Enabled);
            }
        }

        [Fact]
        public void CardCategoriesScreenSavesPointsAndHidesACategoryInUse()
        {
            using (CardsCategoryFrm f = Show(new CardsCategoryFrm()))
            {
                Press(f, "add_Click");
                Set(f, "name", "الفضية");
                Get<NumericUpDown>(f, "points").Value = 2.5m;
                Press(f, "save_Click");

                CardsCategory c = new CardsCategories().GetAllCardsCategorys().Single(x => x.CardsCategoryname == "الفضية");
                Assert.Equal(2.5, c.PointsPerUnit);
                int r = Ui.Row(Grid(f), 0, c.CardsCategoryid);
                Assert.Equal(2.5, Row(f, r)[2]);

                // a card of the category keeps it: deleting only hides it
                db.Int("insert into LoyalityCards (LoyalityCardNo, CardsCategoryID, custid) values ('C-1', @p0, 0)", c.CardsCategoryid);
                // Here the delete button is column 5, because this grid has a points column before
                // it.
                AnswerYes(() => Cell(f, "dataGridView1", 5, r));
                // The i flag set to true marks the category as hidden, and hidden rows are painted
                // Silver.
                Assert.True(new CardsCategories().GetCardsCategory(c.CardsCategoryid).i);
                Assert.Equal(System.Drawing.Color.Silver, Grid(f).Rows[Ui.Row(Grid(f), 0, c.CardsCategoryid)].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void CompanyScreenShowsAndSavesTheCompanyInformation()
        {
            using (organizationdata f = Show(new organizationdata()))
            {
                // The fixture's database comes with this company name, so the screen is shown
                // loading the saved information.
                Assert.Equal("شركة المبيعات والمخازن", Get<TextBox>(f, "companyname").Text);
                Set(f, "companyname", "شركة النور");
                Set(f, "tel1", "0123456");
                Set(f, "taxRecord", "555-111");
                Press(f, "save_Click");

                companyinfo c = new setsinfo().getinfo();
                Assert.Equal("شركة النور", c.companyname);
                Assert.Equal("0123456", c.tel1);
                Assert.Equal("555-111", c.taxRecord);
                // The test accepts either outcome of the save: the form is disposed or only
                // hidden.
                Assert.True(f.IsDisposed || !f.Visible);
            }
        }

        [Fact]
        public void UsersScreenMakesAUserWithTheTickedPermissions()
        {
            int empid = Employee("سامى كاشير", false);
            using (usersdata f = Show(new usersdata()))
            {
                Press(f, "add_Click");
                ComboBox emp = Get<ComboBox>(f, "emp");
                // The employee is picked by the text shown in the list.
                emp.SelectedIndex = emp.Items.IndexOf("سامى كاشير");
                Set(f, "loginname", "samy");
                Set(f, "pass", "123");
                Set(f, "confirm", "123");
                DataGridView perms = Get<DataGridView>(f, "permsGrid");
                // Permission rows are found by the name in cell 0; ticking cell 2 of the units row
                // is what the later grant check reads back.
                DataGridViewRow units = perms.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "units");
                units.Cells[2].Value = true;
                Press(f, "save_Click");

                Assert.Equal(new object[] { empid, "سامى كاشير", "samy" }, Row(f, Ui.Row(Grid(f), 0, empid)).Take(3));
                Assert.True(new users().checkuser("samy", "123"));
                // Permissions loads the employee's grants into the static state that
                // users.getGrant reads, so getGrant is called only after it.
                new users().Permissions(empid);
                Assert.True(users.getGrant("units"));
                Assert.False(users.getGrant("groups"));
            }
        }

        [Fact]
        public void ShiftChangeScreenAddsAChangeTime()
        {
            // The shift combo lists saved shifts, so one is saved before the screen opens.
            shift s = new shift();
            s.shiftname = "صباحى"; s.shiftorder = 1; s.openpass = ""; s.closepass = ""; s.notes = "";
            new shifts().SendShift(s);
            using (shiftschangedata f = Show(new shiftschangedata()))
            {
                Press(f, "add_Click");
                Get<ComboBox>(f, "shift").SelectedIndex = Get<ComboBox>(f, "shift").Items.IndexOf("صباحى");
                // Only the time of day, 08:00, is checked later, so today's date does not affect
                // the result.
                Get<DateTimePicker>(f, "changetime").Value = DateTime.Today.AddHours(8);
                Press(f, "save_Click");

                shiftchnage c = new shiftschnange().GetAllShifts().Single(x => x.shiftname == "صباحى");
                Assert.Equal(new TimeSpan(8, 0, 0), c.changetime.TimeOfDay);
                Assert.Equal("صباحى", Row(f, Ui.Row(Grid(f), 0, c.code))[1]);
            }
        }

        [Fact]
        public void OwnLoginScreenChangesNameAndPassword()
        {
            // With user true, the login becomes "<name> <id>", which the screen shows at first.
            int empid = Employee("منى محاسبة", true);
            using (username_password f = Show(new username_password(empid)))
            {
                Assert.Equal("منى محاسبة " + empid, Get<TextBox>(f, "loginname").Text);
                Set(f, "loginname", "mona");
                Set(f, "pass", "m1");
                Set(f, "confirm", "m2");
                // Password and confirmation differ, so the save is refused and the new login does
                // not work.
                Answer(() => Press(f, "save_Click"), m => m.Close());
                Assert.False(new users().checkuser("mona", "m1"));

                Set(f, "confirm", "m1");
                Press(f, "save_Click");
                Assert.True(new users().checkuser("mona", "m1"));
                // A successful save also sets users.EmpId to this employee.
                Assert.Equal(empid, users.EmpId);
            }
        }

        [Fact]
        public void LoginSignsInOnlyWithTheRightPassword()
        {
            using (login f = Show(new login()))
            {
                Assert.Contains("admin", Get<ComboBox>(f, "loginname").Items.Cast<string>());
                Set(f, "loginname", "admin");
                Set(f, "pass", "wrong");
                Answer(() => Press(f, "enter_Click"), m => m.Close());
                // A wrong password leaves users.EmpId at 0; admin's right password sets it to 1.
                Assert.Equal(0, users.EmpId);

                Set(f, "pass", "admin");
                Press(f, "enter_Click");
                Assert.Equal(1, users.EmpId);
            }
        }

        [Fact]
        public void PasswordPromptHandsTheTypedTextToPassesAndCancelEmptiesIt()
        {
            Passes p = new Passes();
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            // getpassdialog(true) opens the digits-only prompt, and the callback drives it before
            // it closes.
            Answer(() => p.getpassdialog(true), d =>
            {
                // the number prompt takes digits only
                d.GetType().GetMethod("pass_KeyPress", Any).Invoke(d, new object[] { null, letter });
                Set(d, "pass", "12");
                Press(d, "ok_Click");
            });
            // Handled set to true means the key handler refused the letter.
            Assert.True(letter.Handled);
            Assert.Equal("12", p.PassString);

            Answer(() => p.getpassdialog(), d => { Set(d, "pass", "secret"); Press(d, "cancel_Click"); });
            // Cancel empties PassString even though text was typed.
            Assert.Equal("", p.PassString);
        }

        [Fact]
        public void ShiftStartOpensTheShiftOnlyWithItsPassword()
        {
            shift s = new shift();
            // Only openpass "77" starts this shift; closepass is not used here.
            s.shiftname = "مسائى"; s.shiftorder = 2; s.openpass = "77"; s.closepass = "88"; s.notes = "";
            new shifts().SendShift(s);
            using (ShiftStart f = Show(new ShiftStart()))
            {
                ComboBox c = Get<ComboBox>(f, "shift");
                c.SelectedIndex = c.Items.IndexOf("مسائى");
                Set(f, "pass", "1");
                Answer(() => Press(f, "start_Click"), m => m.Close());
                // With the wrong password no shift is open afterwards.
                Assert.False(new logs().AopenShift());

                Set(f, "pass", "77");
                Press(f, "start_Click");
                Assert.True(new logs().AopenShift());
                // The static ShiftSN matches the serial of the shift just opened, and the current
                // shift is the one picked.
                Assert.Equal(new logs().OpenedShiftSerial(), logs.ShiftSN);
                Assert.Equal("مسائى", new shifts().GetShift((int)new logs().getcurrentshiftid()).shiftname);
            }
        }
    }
}
