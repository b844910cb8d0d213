// Jobs of the main-data screens of writer D1 (branches, stores, representatives and their phone
// numbers, employees, departments, groups, cash boxes, suppliers, delivery areas), each opened as
// MainForm opens it and driven through its own controls and handlers against the SQL Server
// stand-in with the database of database/.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class D1ScreensTests : IClassFixture<StandIn>
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public D1ScreensTests(StandIn db)
        {
            Session.SignIn();
        }

        // shown as showform shows it, so that Load runs
        static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            Application.DoEvents();
            return f;
        }

        static C Get<C>(Form f, string name)
        {
            return (C)f.GetType().GetField(name, Any).GetValue(f);
        }

        static void Set(Form f, string name, string text)
        {
            Get<Control>(f, name).Text = text;
        }

        static void Press(Form f, string handler)
        {
            // DeclaredOnly: the screen's add_Click, not the Click event's accessor
            f.GetType().GetMethod(handler, Any | BindingFlags.DeclaredOnly).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        static DataGridView Grid(Form f)
        {
            return Get<DataGridView>(f, "dataGridView1");
        }

        static int Row(Form f, string column, object value)
        {
            DataGridView g = Grid(f);
            for (int r = 0; r < g.Rows.Count; r++)
                if (Equals(g.Rows[r].Cells[column].Value, value)) return r;
            return -1;
        }

        // a click on the grid's edit or del button of a row
        static void Cell(Form f, string column, int row)
        {
            f.GetType().GetMethod("dataGridView1_CellClick", Any).Invoke(f,
                new object[] { null, new DataGridViewCellEventArgs(Grid(f).Columns[column].Index, row) });
        }

        // answers Yes to the confirmation the action shows
        static void AnswerYes(Action action)
        {
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (open.Modal) { open.DialogResult = DialogResult.Yes; t.Stop(); }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
        }

        static void Pick(Form f, string combo, object id)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.IndexOf(id);
        }

        [Fact]
        public void BranchesScreenAddsABranchWithinTheLicence()
        {
            Session.SignIn(Session.Edition.Replace("Branchs=1", "Branchs=2"));
            using (barnchsdata f = Open<barnchsdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "فرع الشاطئ");
                Set(f, "notes", "جديد");
                Press(f, "save_Click");

                Branch b = new barnchs().GetBranchs().Single(x => x.Branchtname == "فرع الشاطئ");
                Assert.Equal("جديد", b.notes);
                Assert.Equal(2, Grid(f).Rows.Count);
                Assert.Equal("Auto", Get<TextBox>(f, "code").Text);
            }
        }

        [Fact]
        public void StoresScreenAddsAStoreOfABranch()
        {
            using (stocksdata f = Open<stocksdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "مخزن المرتجعات");
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                stock s = new stocks().GetAllstocks().Single(x => x.stockname == "مخزن المرتجعات");
                Assert.Equal(1, s.branchid);
                int r = Row(f, "stockcode", s.stockid);
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[r].Cells["branch_col"].Value);
            }
        }

        [Fact]
        public void RepresentativesScreenSavesPercentagesAndSearchesByName()
        {
            using (mndobin_data f = Open<mndobin_data>())
            {
                Press(f, "add_Click");
                Set(f, "name", "مندوب الشمال");
                Set(f, "addprcnt", "5");
                Set(f, "disprcnt", "2.5");
                Press(f, "save_Click");

                Mndob m = new mndobins().Getmndobins().Single(x => x.mndobName == "مندوب الشمال");
                Assert.Equal(5, m.AddPrcnt);
                Assert.Equal(2.5, m.DisPrcnt);

                Set(f, "searchtext", "الشمال");
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal(m.mndobid, Grid(f).Rows[0].Cells["mndobcode"].Value);
            }
        }

        [Fact]
        public void DealersPhonesScreenLinksANumberToItsRepresentative()
        {
            mndobins mm = new mndobins();
            Mndob m = new Mndob { mndobName = "مندوب الجنوب", notes = "" };
            mm.AddingMndob(m);
            int id = mm.Getmndobins().Single(x => x.mndobName == "مندوب الجنوب").mndobid;

            using (DealersTelsdata f = Open<DealersTelsdata>())
            {
                Press(f, "add_Click");
                Set(f, "tel", "0100200300");
                Pick(f, "dealerid", id);
                Press(f, "save_Click");

                // the call centre finds the representative by the caller's number
                Assert.Equal(id, new DealersTels().GetDealerIDByTel("0100200300"));
                Pick(f, "sdealerid", id);
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("مندوب الجنوب", Grid(f).Rows[0].Cells["dealer_col"].Value);
            }
        }

        [Fact]
        public void EmployeesScreenAddsACashierWhoGetsALogin()
        {
            using (employeesdata f = Open<employeesdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "سامى");
                Pick(f, "jobid", 3);
                Pick(f, "branchid", 1);
                Get<CheckBox>(f, "isuser").Checked = true;
                Set(f, "salary", "1500");
                Press(f, "save_Click");

                employee e = new employees().GetEmployees(1).Single(x => x.empname == "سامى");
                Assert.Equal(3, e.job_id);
                Assert.Equal(1500, new employees().GetEmployee(e.empid).salary);
                int r = Row(f, "empcode", e.empid);
                Assert.Equal("كـاشـير", Grid(f).Rows[r].Cells["job_col"].Value);
                // SendEmployee's login for a user: "name id", password the id
                Assert.True(new users().checkuser("سامى " + e.empid, e.empid.ToString()));
            }
        }

        [Fact]
        public void DepartmentsScreenEditsAndHidesOnlyDepartmentsInUse()
        {
            departs dd = new departs();
            dd.SendDepart(new Department { departname = "قسم العصائر", notes = "" });
            dd.SendDepart(new Department { departname = "قسم مؤقت", notes = "" });
            int used = dd.GetAllDeparts(true).Single(x => x.departname == "قسم العصائر").departid;
            int unused = dd.GetAllDeparts(true).Single(x => x.departname == "قسم مؤقت").departid;
            new groups().SendGroup(new group { groupname = "عصائر طازجة", departid = used });

            using (departmentsdata f = Open<departmentsdata>())
            {
                Cell(f, "edit", Row(f, "departcode", used));
                Set(f, "name", "قسم المشروبات");
                Press(f, "save_Click");
                Assert.Equal("قسم المشروبات", dd.GetDepart(used).departname);

                AnswerYes(() => Cell(f, "del", Row(f, "departcode", used)));
                AnswerYes(() => Cell(f, "del", Row(f, "departcode", unused)));

                // the department its group uses stays, hidden (silver); the other is gone
                Assert.True(dd.GetDepart(used).i);
                Assert.Equal(Color.Silver, Grid(f).Rows[Row(f, "departcode", used)].DefaultCellStyle.BackColor);
                Assert.DoesNotContain(dd.GetAllDeparts(true), x => x.departid == unused);
                Assert.Equal(-1, Row(f, "departcode", unused));
            }
        }

        [Fact]
        public void GroupsScreenSavesTheGroupOfADepartmentWithItsColours()
        {
            departs dd = new departs();
            dd.SendDepart(new Department { departname = "قسم الحلويات", notes = "" });
            int depart = dd.GetAllDeparts(true).Single(x => x.departname == "قسم الحلويات").departid;

            using (groupsdata f = Open<groupsdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "تورت");
                Pick(f, "departid", depart);
                Get<Button>(f, "groupcolor").BackColor = Color.Red;
                Get<Button>(f, "butoncolor").BackColor = Color.Yellow;
                Press(f, "save_Click");

                group g = new groups().GetDepartGroups(depart).Single();
                Assert.Equal("تورت", g.groupname);
                Assert.Equal(Color.Red.ToArgb(), g.groupcolor);
                Assert.Equal(Color.Yellow.ToArgb(), g.butoncolor);

                Pick(f, "sdepartid", depart);
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal(Color.Red.ToArgb(), Grid(f).Rows[0].Cells["groupcolor_col"].Style.BackColor.ToArgb());
            }
        }

        [Fact]
        public void CashBoxesScreenAddsACashBoxOfABranch()
        {
            using (banksdata f = Open<banksdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "خزينة الصالة");
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                Bank b = new banks().GetAllBanks().Single(x => x.bankname == "خزينة الصالة");
                Assert.Equal(1, b.branchid);
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[Row(f, "bankcode", b.bankid)].Cells["branch_col"].Value);
            }
        }

        [Fact]
        public void SuppliersScreenAddsASupplierFoundByPhone()
        {
            using (suppliersdata f = Open<suppliersdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "شركة النور");
                Set(f, "tel", "0227770000");
                Set(f, "address", "القاهرة");
                Press(f, "save_Click");

                supplier s = new suppliers().GetAllsuppliers().Single(x => x.suppname == "شركة النور");
                Assert.Equal("القاهرة", s.address);

                Get<RadioButton>(f, "stel").Checked = true;
                Set(f, "searchtext", "27770");
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("شركة النور", Grid(f).Rows[0].Cells["suppname"].Value);
            }
        }

        [Fact]
        public void DeliveryAreasScreenAddsAnAreaWithItsChargeAndTime()
        {
            using (deliveryareasdata f = Open<deliveryareasdata>())
            {
                Press(f, "add_Click");
                Set(f, "name", "مدينة نصر");
                Set(f, "deliverycost", "15");
                Set(f, "deliverytime", "30");
                Pick(f, "branchid", 1);
                Press(f, "save_Click");

                DeliveryArea a = new deliveryareas().GetBranchAreas(1).Single(x => x.areaname == "مدينة نصر");
                Assert.Equal(15, a.deliveryCost);
                Assert.Equal(30, a.deliveryTimeM);
                Assert.Equal("الفرع الرئيسى", Grid(f).Rows[Row(f, "areacode_col", a.Areacode)].Cells["branch_col"].Value);
            }
        }
    }
}
