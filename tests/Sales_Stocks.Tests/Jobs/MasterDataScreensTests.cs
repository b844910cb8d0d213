// Jobs of the main-data screens (branches, stores, representatives and their phone
// numbers, employees, departments, groups, cash boxes, suppliers, delivery areas), each opened as
// MainForm opens it and driven through its own controls and handlers against the SQL Server
// stand-in with the database of database/.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// xUnit builds one StandIn for all tests of this class, and rows saved by one test stay for
    /// the later ones. So each test finds its own rows by a name no other test uses, and Single
    /// fails if that name is missing or saved twice.
    /// </summary>
    public class MasterDataScreensTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// xUnit makes a new instance of the class for every test, so this sign-in runs before each
        /// test. The branches test then signs in again with its own edition.
        /// </summary>
        public MasterDataScreensTests(StandIn db)
        {
            Session.SignIn();
        }

        [Fact]
        public void BranchesScreenAddsABranchWithinTheLicence()
        {
            // The edition string of the session is signed in again with Branchs=1 turned into
            // Branchs=2. The rest of the test relies on the licence allowing this second branch.
            Session.SignIn(Session.Edition.Replace("Branchs=1", "Branchs=2"));
            using (barnchsdata f = Show(new barnchsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "فرع الشاطئ");
                Set(f, "notes", "جديد");
                Press(f, "save_Click");

                // The branch is read back through the data class, not the grid, so the notes are
                // checked as stored.
                Branch b = new barnchs().GetBranchs().Single(x => x.Branchtname == "فرع الشاطئ");
                Assert.Equal("جديد", b.notes);
                // The test expects two rows: the branch already in the database and the one just
                // saved.
                Assert.Equal(2, Grid(f).Rows.Count);
                // After the save, the code box is expected to read "Auto" again rather than the
                // new branch's number.
                Assert.Equal("Auto", Get<TextBox>(f, "code").Text);
            }
        }

        [Fact]
        public void StoresScreenAddsAStoreOfABranch()
        {
            using (stocksdata f = Show(new stocksdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "مخزن المرتجعات");
                // Branch 1 is picked by id. Its grid row must then show that branch's name in
                // branch_col rather than the id.
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                stock s = new stocks().GetAllstocks().Single(x => x.stockname == "مخزن المرتجعات");
                Assert.Equal(1, s.branchid);
                // The grid also lists stores from the database and from earlier tests, so the row
                // is found by its stockcode value rather than by position.
                int r = Row(Grid(f), "stockcode", s.stockid);
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[r].Cells["branch_col"].Value);
            }
        }

        [Fact]
        public void RepresentativesScreenSavesPercentagesAndSearchesByName()
        {
            using (mndobin_data f = Show(new mndobin_data()))
            {
                Press(f, "add_Click");
                Set(f, "name", "مندوب الشمال");
                // The percentages are typed as text: "5" must come back as AddPrcnt 5 and "2.5" as
                // DisPrcnt 2.5.
                Set(f, "addprcnt", "5");
                Set(f, "disprcnt", "2.5");
                Press(f, "save_Click");

                Mndob m = new mndobins().Getmndobins().Single(x => x.mndobName == "مندوب الشمال");
                Assert.Equal(5, m.AddPrcnt);
                Assert.Equal(2.5, m.DisPrcnt);

                // Only setting the search text narrows the grid, with no button pressed. No other
                // representative here has "الشمال" in the name, so one row is left.
                Set(f, "searchtext", "الشمال");
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal(m.mndobid, Grid(f).Rows[0].Cells["mndobcode"].Value);
            }
        }

        [Fact]
        public void DealersPhonesScreenLinksANumberToItsRepresentative()
        {
            // The representative is added through the data class before the screen is built, so
            // the dealerid box can offer it.
            mndobins mm = new mndobins();
            Mndob m = new Mndob { mndobName = "مندوب الجنوب", notes = "" };
            mm.AddingMndob(m);
            int id = mm.Getmndobins().Single(x => x.mndobName == "مندوب الجنوب").mndobid;

            using (DealersTelsdata f = Show(new DealersTelsdata()))
            {
                Press(f, "add_Click");
                Set(f, "tel", "0100200300");
                // The number is linked by picking the representative's id, not its name.
                Pick(f, "dealerid", id);
                Press(f, "save_Click");

                // the call centre finds the representative by the caller's number
                Assert.Equal(id, new DealersTels().GetDealerIDByTel("0100200300"));
                // Picking in sdealerid narrows the grid to that representative's numbers. Its one
                // row shows the name in dealer_col.
                Pick(f, "sdealerid", id);
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("مندوب الجنوب", Grid(f).Rows[0].Cells["dealer_col"].Value);
            }
        }

        [Fact]
        public void EmployeesScreenAddsACashierWhoGetsALogin()
        {
            using (employeesdata f = Show(new employeesdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "سامى");
                // Job 3 is expected to appear in the grid as "كـاشـير", the job shown by job_col.
                Pick(f, "jobid", 3);
                Pick(f, "branchid", 1);
                // Checking isuser is what the login check further down depends on.
                Get<CheckBox>(f, "isuser").Checked = true;
                Set(f, "salary", "1500");
                Press(f, "save_Click");

                employee e = new employees().GetEmployees(1).Single(x => x.empname == "سامى");
                Assert.Equal(3, e.job_id);
                // The salary is read by a second lookup, GetEmployee with the new id, rather than
                // from the list.
                Assert.Equal(1500, new employees().GetEmployee(e.empid).salary);
                int r = Row(Grid(f), "empcode", e.empid);
                Assert.Equal("كـاشـير", Grid(f).Rows[r].Cells["job_col"].Value);
                // SendEmployee's login for a user: "name id", password the id
                Assert.True(new users().checkuser("سامى " + e.empid, e.empid.ToString()));
            }
        }

        [Fact]
        public void DepartmentsScreenEditsAndHidesOnlyDepartmentsInUse()
        {
            // Two new departments are made, and only the first gets a group. That group is the
            // only difference the two deletes below see.
            departs dd = new departs();
            dd.SendDepart(new Department { departname = "قسم العصائر", notes = "" });
            dd.SendDepart(new Department { departname = "قسم مؤقت", notes = "" });
            int used = dd.GetAllDeparts(true).Single(x => x.departname == "قسم العصائر").departid;
            int unused = dd.GetAllDeparts(true).Single(x => x.departname == "قسم مؤقت").departid;
            new groups().SendGroup(new group { groupname = "عصائر طازجة", departid = used });

            using (departmentsdata f = Show(new departmentsdata()))
            {
                // Clicking the edit cell of the department's row loads it into the boxes, so the
                // save renames it instead of adding one.
                Cell(f, "dataGridView1", "edit", Row(Grid(f), "departcode", used));
                Set(f, "name", "قسم المشروبات");
                Press(f, "save_Click");
                Assert.Equal("قسم المشروبات", dd.GetDepart(used).departname);

                // Both deletes are confirmed with yes in the same way.
                AnswerYes(() => Cell(f, "dataGridView1", "del", Row(Grid(f), "departcode", used)));
                AnswerYes(() => Cell(f, "dataGridView1", "del", Row(Grid(f), "departcode", unused)));

                // the department its group uses stays, hidden (silver); the other is gone
                Assert.True(dd.GetDepart(used).i);
                Assert.Equal(Color.Silver, Grid(f).Rows[Row(Grid(f), "departcode", used)].DefaultCellStyle.BackColor);
                Assert.DoesNotContain(dd.GetAllDeparts(true), x => x.departid == unused);
                Assert.Equal(-1, Row(Grid(f), "departcode", unused));
            }
        }

        [Fact]
        public void GroupsScreenSavesTheGroupOfADepartmentWithItsColours()
        {
            departs dd = new departs();
            dd.SendDepart(new Department { departname = "قسم الحلويات", notes = "" });
            int depart = dd.GetAllDeparts(true).Single(x => x.departname == "قسم الحلويات").departid;

            using (groupsdata f = Show(new groupsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "تورت");
                Pick(f, "departid", depart);
                // The colours are taken from the two buttons' BackColor. They are stored as ARGB
                // integers, hence the ToArgb comparisons.
                Get<Button>(f, "groupcolor").BackColor = Color.Red;
                Get<Button>(f, "butoncolor").BackColor = Color.Yellow;
                Press(f, "save_Click");

                // The department is new, so its one group must be the one just saved.
                group g = new groups().GetDepartGroups(depart).Single();
                Assert.Equal("تورت", g.groupname);
                Assert.Equal(Color.Red.ToArgb(), g.groupcolor);
                Assert.Equal(Color.Yellow.ToArgb(), g.butoncolor);

                Pick(f, "sdepartid", depart);
                Assert.Equal(1, Grid(f).Rows.Count);
                // The grid shows the group colour as the cell's back colour.
                Assert.Equal(Color.Red.ToArgb(), Grid(f).Rows[0].Cells["groupcolor_col"].Style.BackColor.ToArgb());
            }
        }

        [Fact]
        public void CashBoxesScreenAddsACashBoxOfABranch()
        {
            using (banksdata f = Show(new banksdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "خزينة الصالة");
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                Bank b = new banks().GetAllBanks().Single(x => x.bankname == "خزينة الصالة");
                Assert.Equal(1, b.branchid);
                // As with stores, the new cash box's grid row is found by its bankcode and must
                // show branch 1's name.
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[Row(Grid(f), "bankcode", b.bankid)].Cells["branch_col"].Value);
            }
        }

        [Fact]
        public void SuppliersScreenAddsASupplierFoundByPhone()
        {
            using (suppliersdata f = Show(new suppliersdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "شركة النور");
                Set(f, "tel", "0227770000");
                Set(f, "address", "القاهرة");
                Press(f, "save_Click");

                supplier s = new suppliers().GetAllsuppliers().Single(x => x.suppname == "شركة النور");
                Assert.Equal("القاهرة", s.address);

                // The stel radio switches the search to phone numbers. "27770" is only part of
                // "0227770000", so the test expects a part of the number to be enough.
                Get<RadioButton>(f, "stel").Checked = true;
                Set(f, "searchtext", "27770");
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("شركة النور", Grid(f).Rows[0].Cells["suppname"].Value);
            }
        }

        [Fact]
        public void DeliveryAreasScreenAddsAnAreaWithItsChargeAndTime()
        {
            using (deliveryareasdata f = Show(new deliveryareasdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "مدينة نصر");
                // Cost and time are typed as text and expected back as deliveryCost 15 and
                // deliveryTimeM 30.
                Set(f, "deliverycost", "15");
                Set(f, "deliverytime", "30");
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                // GetBranchAreas(1) lists the areas of branch 1, the branch picked for the new
                // area.
                DeliveryArea a = new deliveryareas().GetBranchAreas(1).Single(x => x.areaname == "مدينة نصر");
                Assert.Equal(15, a.deliveryCost);
                Assert.Equal(30, a.deliveryTimeM);
                // This grid's key column is areacode_col, and the area's row must show the branch
                // name.
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[Row(Grid(f), "areacode_col", a.Areacode)].Cells["branch_col"].Value);
            }
        }
    }
}
