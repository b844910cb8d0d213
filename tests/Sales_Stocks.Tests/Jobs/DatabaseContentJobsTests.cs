// Jobs that hang on what database/data.sql and schema.sql hold: base units, the branch's
// hall, production in the stock views, a sale bill's order type, quotations of the cars edition and
// the order status of a new cashier order, each run on a fresh database through the program's screen
// or data class.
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
    public class DatabaseContentJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public DatabaseContentJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // Clears the record of printed reports, so Printed and Single in a test only see what
            // that test prints.
            ForgetPrinted();
        }

        // a sale item in the shipped piece unit (1), made as the program makes it (items.SendItem)
        static item NewItem(string name, bool synthesis = false)
        {
            new groups().SendGroup(new group { groupname = "مجموعة " + name });
            // Groups are found again by name, so each item name passed in must be new to the
            // database.
            int g = new groups().GetGroups().Single(r => r.groupname == "مجموعة " + name).groupcode;
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, Synthesis_item = synthesis,
                units = new[] { new itemunit { unitid = 1, price = 10, barcode = "Auto..." } } };
            // SendItem returns the new item code; reading the item back gives its compoundid,
            // which the bill and order lines need.
            return new items().GetItem(new items().SendItem(x));
        }

        [Fact]
        public void UnitsScreen_MakesAUnitOfEachClassOnItsBaseUnit()
        {
            using (unitsdata f = Show(new unitsdata()))
                for (int c = 1; c < units.unitstypes.Length; c++)
                {
                    Pick(f, "unitstypes", units.unitstypes[c]);
                    Press(f, "add_Click");
                    Set(f, "name", "عشرة " + c);
                    Set(f, "qu", "10");
                    // The first reference unit is the class's base unit, whose id is the class
                    // index, so the check expects refid = classid = c.
                    Get<ComboBox>(f, "refunitn").SelectedIndex = 0;
                    Press(f, "save_Click");
                    Assert.Equal(1, db.Int("select count(*) from units where unitname=@p0 and classid=@p1 and refid=@p1 and quantity=10 and unitid>10", "عشرة " + c, c));
                }
        }

        [Fact]
        public void ItemsScreen_MakesAnItemWithTwoUnits()
        {
            new groups().SendGroup(new group { groupname = "ادوات" });
            // The 12-piece box must exist before the screen opens, so that it can be picked as the
            // item's second unit.
            new units().send(new unit { unitname = "علبة", classid = 1, quantity = 12, refid = 1 });
            using (itemsdata f = Show(new itemsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "قلم رصاص");
                Pick(f, "group_name", "ادوات");
                Pick(f, "unitstypes", units.unitstypes[1]);
                // Runs the adds and the save with the screen's message boxes answered.
                Answering(() =>
                {
                    foreach (string u in new[] { "قطعة", "علبة" })
                    {
                        Pick(f, "unitname", u);
                        Press(f, "addunit_Click");
                    }
                    Press(f, "save_Click");
                });
            }
            Assert.Equal(2, db.Int("select count(*) from itemsunits inner join items on items.itemcode=itemsunits.itemcode where itemname=@p0", "قلم رصاص"));
        }

        [Fact]
        public void TablesScreen_SavesATableInTheBranchsHallWithoutHalls()
        {
            using (tablesdata f = Show(new tablesdata()))
            {
                Press(f, "add_Click");
                Pick(f, "branch", "الفرع الرئيسى");
                Set(f, "name", "طاولة 7");
                Answering(() => Press(f, "save_Click"));
            }
            // The table lands in section 1 though no hall was picked.
            Assert.Equal(1, new tables().GetAllTables().Single(x => x.tablename == "طاولة 7").sectionid);
        }

        [Fact]
        public void CashierScreen_OpensOnTheBranchsHallWithoutHalls()
        {
            using (casheirform f = new casheirform())
                Assert.Equal("الصالة الرئيسية", Get<ComboBox>(f, "section2").Text);
        }

        [Fact]
        public void Production_TakesEachComponentOutOfStock()
        {
            item fan = NewItem("مروحة"), iron = NewItem("مكواة"), set = NewItem("طقم اجهزة", true);
            foreach (item i in new[] { fan, iron })
                new purchases().Send_bill(new SuppProcess { processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = 50, notes = "" },
                    new[] { new BillItem { itemcode = i.itemcode, unitid = 1, stockid = 1, quantity = 5, price = 10, netprice = 10 } });
            int recipe = new items().SaveCompound(new compound { itemcode = set.itemcode, unitid = 1, quantity = 1 }, new[] {
                new itemcompontent { itemcode = fan.itemcode, unitid = 1, quantity = 1, itemcompoundid = fan.compoundid },
                new itemcompontent { itemcode = iron.itemcode, unitid = 1, quantity = 2, itemcompoundid = iron.compoundid } });
            compound cd; double cost;
            // Costs two sets: 2 * (1 fan * 10 + 2 irons * 10) = 60.
            new industry().GetCalced_Componund(1, recipe, 2, 1, out cd, out cost);
            new industry().Send_Industry_Process(new Industry_Process { edate = DateTime.Today, notes = "" }, set.itemcode, recipe, 2, 1, cost, 1, 1);
            CloseReports();

            Assert.Equal(60, cost);
            Assert.Equal(2, new items().GetItem_Stock_Expires_onestock(set.itemcode, 1, 0));
            Assert.Equal(3, new items().GetItem_Stock_Expires_onestock(fan.itemcode, 1, 0));
            // Two sets take 2 fans and 4 irons: 5 - 2 = 3 fans and 5 - 4 = 1 iron remain.
            Assert.Equal(1, new items().GetItem_Stock_Expires_onestock(iron.itemcode, 1, 0));
        }

        [Fact]
        public void PeriodStatistics_CountSaleBillsAsSales()
        {
            item pen = NewItem("قلم");
            foreach (double sum in new[] { 110.0, 50 })
                new Sales().Send_bill(new CustProcess { processid = (int)processes.SaleBill, edate = new DateTime(2021, 5, 3), worth_date = new DateTime(2021, 5, 3), billsum = sum, notes = "" },
                    new[] { new SaleBill_Item { compoundid = pen.compoundid, unitid = 1, stockid = 1, quantity = 1, price = sum, netprice = sum } }, 0);

            DataRow month = new statics().GetPeroidSaleStatic(0, new DateTime(2021, 5, 1), new DateTime(2021, 5, 31), true, 0, 0).Tables[0].Rows[0];
            Assert.Equal("شهر 5", month["ee"]);
            // Both May 2021 bills fall in one month row: 110 + 50 = 160.
            Assert.Equal(160.0, Convert.ToDouble(month["tot"]));
        }

        [Fact]
        public void Quotation_PrintsInTheCarsEdition()
        {
            // Adds the cars setting to the edition string, so the quotation is printed with the
            // report the cars edition uses.
            Session.SignIn(Session.Edition + ";CarsSystem=true");
            item car = NewItem("سيارة");
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل سيارات", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            ReportClass rep = Printed<Reports.bill_reports.bill_itemnote_expire_nounits>(() => new PriceOffers().Send_bill(
                new CustProcess { Custid = cust, edate = DateTime.Today, billsum = 900, notes = "" },
                new[] { new SaleBill_Item { compoundid = car.compoundid, unitid = 1, quantity = 1, price = 900, netprice = 900 } }, 1));
            // The report's agent field carries the customer's name.
            Assert.Equal("عميل سيارات", Single(rep, "billdetail")["agent"]);
        }

        [Fact]
        public void ShiftCheck_OfANewTakeAwayOrder_HasItsHeader()
        {
            item tea = NewItem("شاى");
            order o = new order { OrderType = 1, billsum = 10, Bank1paid = 10, Bankid = 1, Branchid = 1, paid = true, check_notes = "" };
            // Saveorder fills o.Processno through its out parameter.
            new orders().Saveorder(out o.Processno, o, new SaleBill_Item { compoundid = tea.compoundid, unitid = 1, stockid = 1, quantity = 1, price = 10, netprice = 10 });

            // The order just saved has the highest id, so it is the one printed.
            new report().OrderReport(db.Int("select max(orderid) from orders"));
            Assert.Equal("تيك اواى", Single(Printed<CashierReports.sheek_report>(), "sheek")["order_type"]);
        }
    }
}
