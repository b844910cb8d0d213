// Jobs, each on a fresh database through the program's screen or data class: a sales
// return taken off the period statistics, and the single-unit class ("بدون وحدات") with its shipped
// unit on the purchase bill's new-item dialog and on the items screen.
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Shares one StandIn database across its tests through xUnit's class fixture, and signs in
    /// again before each test in the constructor.
    /// </summary>
    public class ReturnAndSingleUnitJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public ReturnAndSingleUnitJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // the unit that database/data.sql ships for the single-unit class (0)
        int ShippedUnit()
        {
            // Both single-unit tests check the saved item's unit against this id: the unit named
            // وحدة in class 0, below id 11.
            return db.Int("select unitid from units where unitname=@p0 and classid=0 and unitid<11", "وحدة");
        }

        [Fact]
        public void CashReturn_ComesOffTheSalesInPeriodStatistics()
        {
            item tv = db.NewItem("شاشة", 1050);
            DateTime d = new DateTime(2020, 3, 4);
            // Sendcustomer returns the new customer's id, which the credit sale below uses.
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل الشاشة", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // one line of the item at the given price, on a bill of that sum (a cash one without a customer)
            Func<double, SaleBill_Item[]> line = p => new[] { new SaleBill_Item { compoundid = tv.compoundid, unitid = tv.dunitid, stockid = 1, quantity = 1, price = p, netprice = p } };
            // A customer of 0 makes cash_sale_or_retrun true and so a cash sale. Any other id
            // gives a credit sale on that customer, and each bill's single line is priced at the
            // bill sum.
            Func<int, double, int> sell = (c, sum) => new Sales().Send_bill(new CustProcess { processid = (int)processes.SaleBill, Custid = c, cash_sale_or_retrun = c == 0, bankid = 1,
                edate = d, worth_date = d, billsum = sum, notes = "" }, line(sum), 0);
            // A cash sale of 1050, which the return below points at through reversebillno.
            int first = sell(0, 1050);
            sell(cust, 900);
            // A cash return of 300 against the first bill.
            new SalesRetrun().Send_SaleRetrun(new CustProcess { processid = (int)processes.cashRetrun, cash_sale_or_retrun = true, bankid = 1, reversebillno = first,
                edate = d, worth_date = d, billsum = 300, notes = "" }, line(300), 0);

            // March 2020 sales are 1050 + 900 = 1950, and the return of 300 comes off them,
            // leaving 1650.
            DataRow month = new statics().GetPeroidSaleStatic(0, new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), true, 0, 0).Tables[0].Rows[0];
            Assert.Equal(1650.0, Convert.ToDouble(month["tot"]));
        }

        [Fact]
        public void PurchaseBill_AddsANewItemInTheShippedSingleUnitAndBuysIt()
        {
            new groups().SendGroup(new group { groupname = "منظفات" });
            new suppliers().SendSupplier(new supplier { suppname = "مورد المنظفات", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select suppid from suppliers where suppname=@p0", "مورد المنظفات");
            using (purchasing f = Show(new purchasing()))
            {
                Pick(f, "suppid", supp);
                Get<ComboBox>(f, "stockid").Text = "1";
                // Pressing showRetrunable_Click opens the new-item dialog, which the lambda fills
                // with the name, group, unit وحدة and price, then saves.
                Answer(() => Press(f, "showRetrunable_Click"), d =>
                {
                    Set(d, "name", "صابون");
                    Pick(d, "group_name", "منظفات");
                    Pick(d, "unit_name", "وحدة");
                    Set(d, "price", "12");
                    Press(d, "save_Click");
                });
                Set(f, "price", "8");
                TextBox q = Get<TextBox>(f, "quantitytxt");
                q.Focus();
                q.Text = "5";
                Press(f, "savecompontent_Click");
                Press(f, "save_Click");
            }
            // The new item's code is read from item_data.ItemCode after the screen closes.
            item soap = new items().GetItem(item_data.ItemCode);
            Assert.Equal("صابون", soap.itemname);
            Assert.Equal(ShippedUnit(), soap.dunitid);
            // The bought line of 5 on stock 1 must show as 5 in that store.
            Assert.Equal(5, new items().GetItem_Stock_Expires_onestock(soap.itemcode, 1, 0));
        }

        [Fact]
        public void ItemsScreen_SavesAnItemOfTheSingleUnitClass()
        {
            new groups().SendGroup(new group { groupname = "بهارات" });
            using (itemsdata f = Show(new itemsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "كمون");
                Pick(f, "group_name", "بهارات");
                // The first entry of units.unitstypes is picked, and the check below expects the
                // item saved with unitstype 0.
                Pick(f, "unitstypes", units.unitstypes[0]);
                Answering(() =>
                {
                    Pick(f, "unitname", "وحدة");
                    Press(f, "addunit_Click");
                    Press(f, "save_Click");
                });
            }
            // Exactly one itemsunits row may tie the new item to the shipped unit with unitstype
            // 0.
            Assert.Equal(1, db.Int("select count(*) from itemsunits inner join items on items.itemcode=itemsunits.itemcode where itemname=@p0 and unitid=@p1 and unitstype=0",
                "كمون", ShippedUnit()));
        }
    }
}
