// Jobs resting on the items screen (composite and manufactured items for the components and
// production screens, an edited item's group, a car's brand) and on the saved cashier orders
// screen (reprint of a take-away order, edit of a finished one), driven through the program's
// screens against the SQL Server stand-in with the database of database/.
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class ItemsAndViewingOrdersJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public ItemsAndViewingOrdersJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            Unit();   // made before any screen fills its lists
        }

        // a unit of the "no units" class (0)
        int Unit(string name = "قطعة ع")
        {
            if (db.Int("select unitid from units where unitname=@p0", name) == 0)
                db.Exec("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0)", name);
            return db.Int("select unitid from units where unitname=@p0", name);
        }

        // a department with one group of the same name, made before the screens fill their lists
        void Department(string name)
        {
            new departs().SendDepart(new Department { departname = name, notes = "" });
            new groups().SendGroup(new group { groupname = name, departid = db.Int("select departid from departs where departname=@p0", name) });
        }

        // a new single-unit item saved on the items screen, with the box given ticked
        int Save(itemsdata f, string name, string group, string box = null, string unit = "قطعة ع")
        {
            Press(f, "add_Click");
            Set(f, "name", name);
            Pick(f, "group_name", group);
            Pick(f, "unitid", Unit(unit));
            Set(f, "price", "10");
            if (box != null) Get<CheckBox>(f, box).Checked = true;
            Answering(() => { Press(f, "addunit_Click"); Press(f, "save_Click"); });
            return db.Int("select itemcode from items where itemname=@p0", name);
        }

        void Edit(itemsdata f, int code)
        {
            Cell(f, "itemsGV", "edit_col", Row(Grid(f, "itemsGV"), "code_col", code));
        }

        [Fact]
        public void ItemsSavedCompositeAndManufacturedAreOfferedByTheComponentsAndProductionScreens()
        {
            Session.SignIn(Session.Edition + ";cost_control=true;IndustrySystem=true");
            Department("حلويات ع");
            int cake, table;
            using (itemsdata f = Show(new itemsdata()))
            {
                cake = Save(f, "تورتة ع", "حلويات ع", "compound_item");
                table = Save(f, "ترابيزة ع", "حلويات ع", "synthesis_item");
                Edit(f, cake);
                Assert.True(Get<CheckBox>(f, "compound_item").Checked);
                Press(f, "cancel_Click");
                Edit(f, table);
                Assert.True(Get<CheckBox>(f, "synthesis_item").Checked);
            }
            using (componentsdata f = Show(new componentsdata()))
            {
                Get<RadioButton>(f, "compound_items").Checked = true;
                Pick(f, "sdepart", "حلويات ع");
                Assert.Equal(new[] { cake }, Array.ConvertAll(Rows(f, "compoundsGV"), r => Convert.ToInt32(r.Cells[0].Value)));
            }
            using (IndustryForm f = Show(new IndustryForm()))
                Assert.NotEqual(-1, Row(Grid(f, "compoundsGV"), 0, table));
        }

        [Fact]
        public void AnEditedItemShowsAndKeepsItsGroup()
        {
            Department("مشروبات ع");
            using (itemsdata f = Show(new itemsdata()))
            {
                int code = Save(f, "عصير ع", "مشروبات ع");
                Edit(f, code);
                Assert.Equal("مشروبات ع", Text(f, "group_name"));
                Set(f, "name", "عصير مانجو ع");
                Answering(() => Press(f, "save_Click"));
                Assert.Equal(db.Int("select groupcode from groups where groupname=@p0", "مشروبات ع"), new items().GetItem(code).groupcode);
            }
        }

        [Fact]
        public void ACarSavedOnTheItemsScreenIsFoundByItsBrand()
        {
            Session.SignIn(Session.Edition + ";CarsSystem=true");
            Department("تويوتا ع");
            int car, unit = Unit("عربية ع");   // the cars edition lists no unit 1
            using (itemsdata f = Show(new itemsdata()))
                car = Save(f, "كورولا ع", "تويوتا ع", "expiring", "عربية ع");
            new items().SetItemStartValue(car, new[] { new BillItem { itemcode = car, stockid = 1, unitid = unit, quantity = 1, price = 9, expiring = true, expiredate = "CH-4411" } });
            using (Items_Data_Cars f = Show(new Items_Data_Cars()))
            {
                Pick(f, "gdepart", "تويوتا ع");
                Answering(() => Press(f, "button1_Click"));
                Assert.Equal("1", Text(f, "Cars_count"));
            }
        }

        // a paid cashier order of the type and status, saved as the cashier saves it (outside a shift)
        int Order(int type, int status)
        {
            int code = new items().SendItem(new item { itemname = "شاى ع", item_note = "", sales = true, units = new[] { new itemunit { unitid = Unit(), price = 5, barcode = "Auto..." } } });
            order o = new order { OrderType = type, OrderStatus = status, billsum = 10, Bank1paid = 10, Bankid = 1, Branchid = 1, paid = true, check_notes = "" };
            SaleBill_Item line = new SaleBill_Item { compoundid = code, unitid = Unit(), stockid = 1, quantity = 2, price = 5, netprice = 5, unitnetprice = 5 };
            return new orders().Saveorder(out o.Processno, o, line);
        }

        [Fact]
        public void ReprintOfATakeAwayOrderPrintsTheTakeAwayReceipt()
        {
            int id = Order(1, 0);
            // The take-away print is the one that also opens the cash drawer: raw bytes through lp,
            // which a recorder stands in for here.
            string lp = Path.Combine(db.DataFolder, "lp"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(lp, "#!/bin/sh\necho \"$@\" >> \"$0.args\"\ncat > /dev/null\n");
            System.Diagnostics.Process.Start("chmod", "+x " + lp).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", db.DataFolder + ":" + path);
            try
            {
                using (viewingshakes f = Show(new viewingshakes(id)))
                    Answering(() => Press(f, "reprint_Click"));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            Assert.True(File.Exists(lp + ".args"), "the reprint did not print the take-away receipt");
        }

        [Fact]
        public void AFinishedOrderIsNotOfferedTheEditChoicesButOneInProgressIs()
        {
            Form seen = null;
            Action<int> edit = id =>
            {
                using (viewingshakes f = Show(new viewingshakes(id)))
                    Answer(() => Press(f, "edit_Click"), m => { seen = m; m.DialogResult = DialogResult.Cancel; });
            };
            int paid = Order(1, 0);
            edit(paid);
            Assert.IsNotType<Cashier_EditTypeSelect>(seen);
            Assert.Equal(0, db.Int("select orderstatus from orders where orderid=@p0", paid));
            edit(Order(2, 2));
            Assert.IsType<Cashier_EditTypeSelect>(seen);
        }
    }
}
