// The sale bill screen (Saleing, menu salebill): opened as MainForm opens it, one item line
// entered the way the cashier does it (pick the item, type the quantity, F3), then the bill's totals.
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class SaleingScreenTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public SaleingScreenTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // What MainForm.Edition sets before any bill screen opens (the edition has a cashier printer).
            Sale_Stock.print_papers = new string[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
        }

        [Fact]
        public void CashBill_ItemLineAddedWithF3_GoesIntoTheGridAndTheBillTotals()
        {
            // An item sold by the piece at 12.5 with 14% VAT, set up through the item screen's DAL.
            new units().send(new unit { unitname = "قطعة", classid = 1, quantity = 1 });
            int piece = 0;
            foreach (unit u in new units().getunits(1)) if (u.unitname == "قطعة") piece = u.id;
            int code = new items().SendItem(new item
            {
                itemname = "علبة ألوان", item_note = "", sales = true, VAT = true, VAT_Value = 14,
                units = new[] { new itemunit { unitid = piece, price = 12.5, hprice = 12, tprice = 11, custprice = 13, barcode = "Auto..." } }
            });

            using (Saleing f = new Saleing(true))
            {
                f.Show();
                ComboBox itemslist = Get<ComboBox>(f, "itemslist");
                TextBox quantity = Get<TextBox>(f, "quantitytxt");
                Assert.Equal("فاتورة مبيعات نقدية", Get<Label>(f, "title").Text);
                Assert.Equal(-1, itemslist.SelectedIndex);

                itemslist.SelectedValue = code;
                Assert.Equal("قطعة", Get<ComboBox>(f, "unitname").Text);
                Assert.Equal("12.5", Get<TextBox>(f, "price").Text);
                quantity.Focus();
                quantity.Text = "3";
                Assert.Equal("37.5", Get<TextBox>(f, "sum").Text);
                Press(f, "purchasing_KeyDown", new KeyEventArgs(Keys.F3), f);

                DataGridViewRow line = Assert.Single(Get<DataGridView>(f, "Bill_Items_GV").Rows.Cast<DataGridViewRow>());
                Assert.Equal("علبة ألوان", line.Cells["item_col"].Value);
                Assert.Equal("3", line.Cells["quantity_col"].Value);
                Assert.Equal("37.5", line.Cells["sum_col"].Value);
                // VAT: 12.5 x 3 / 100 x 14 = 5.25; net bill 37.5 + 5.25.
                Assert.Equal("5.25", line.Cells["VAT_Value_Col"].Value);
                Assert.Equal("37.5", Get<TextBox>(f, "bill_sum").Text);
                Assert.Equal("5.25", Get<TextBox>(f, "Total_VAT").Text);
                Assert.Equal("42.75", Get<TextBox>(f, "end_sum").Text);
                Assert.Equal("1", Get<Label>(f, "items_count").Text);
                // The entry row is cleared for the next item.
                Assert.Equal("", quantity.Text);
            }
        }

        // A customer's earlier bill sold 4 at 9 (list price 12): picking the item on the customer's next
        // bill shows that sale in the last-price panel, and with "price as last bill" the price follows it.
        [Fact]
        public void CustomerBill_PickingAnItem_ShowsTheCustomersLastSaleOfIt()
        {
            item x = db.NewItem("دفتر سلك", 12);
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل آخر سعر", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            new Sales().Send_bill(new CustProcess { Custid = cust, processid = (int)processes.SaleBill, edate = System.DateTime.Today, worth_date = System.DateTime.Today, billsum = 36, notes = "" },
                new[] { new SaleBill_Item { compoundid = x.itemcode, unitid = x.dunitid, stockid = 1, quantity = 4, price = 9, netprice = 9, unitnetprice = 9 } }, (int)Print_Papers.none);

            using (Saleing f = Show(new Saleing(false) { Name = "CustSaleBill" }))
            {
                Get<CheckBox>(f, "priceAsLastBill").Checked = true;
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Get<ComboBox>(f, "itemslist").SelectedValue = x.itemcode;
                Assert.Equal("4", Text(f, "lq"));
                Assert.Equal("9", Text(f, "lnet"));
                Assert.Equal("9", Text(f, "price"));
            }
        }
    }
}
