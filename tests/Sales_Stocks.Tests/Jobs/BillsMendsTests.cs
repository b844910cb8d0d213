// Faults mended in the bill screens and their data classes: a line merged into the sale bill, the
// pricing screen's filters, the lines of a price offer and the purchase VAT listing.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Drives the sale and purchase bill screens through their named controls and private handlers
    /// with the Ui helpers, and calls the pricing, price offer and purchase VAT data classes
    /// directly, reading their results back with SQL on the shared fixture database. Each test
    /// makes its own items, supplier or department under names no other test here uses, so rows
    /// left by earlier tests do not change its counts. The constructor runs before each test,
    /// signing in and setting the print paper list before any screen is built.
    /// </summary>
    public class BillsMendsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// One database for the whole class through IClassFixture, so rows written by one test are
        /// still there for the next.
        /// </summary>
        readonly StandIn db;

        public BillsMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // What MainForm.Edition sets before any bill screen opens (the edition has a cashier printer).
            Sale_Stock.print_papers = new string[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
        }

        // picks the item and types the quantity as the cashier does, then F3
        static void Line(Saleing f, int compoundid, string quantity)
        {
            Get<ComboBox>(f, "itemslist").SelectedValue = compoundid;
            TextBox q = Get<TextBox>(f, "quantitytxt");
            q.Focus();
            q.Text = quantity;
            // F3 goes to the form's KeyDown handler with the form itself as sender, which is how
            // this screen adds the typed line to the bill grid.
            Press(f, "purchasing_KeyDown", new KeyEventArgs(Keys.F3), f);
        }

        [Fact]
        public void SaleBill_SameItemAgain_MergedKeepsTheBillSumAndDeclinedKeepsTheEntry()
        {
            // 12.5 is the price and 14 the VAT percent behind the sums checked below.
            item pen = db.NewItem("قلم حبر", 12.5, 14);
            using (Saleing f = new Saleing(true))
            {
                f.Show();
                Line(f, pen.compoundid, "3");
                // Entering the same item again asks whether to merge; answering yes adds the 2 to
                // the existing line of 3.
                AnswerYes(() => Line(f, pen.compoundid, "2"));

                // A single row proves the second entry merged instead of becoming a new line.
                DataGridViewRow line = Assert.Single(Rows(f, "Bill_Items_GV"));
                Assert.Equal("5", line.Cells["quantity_col"].Value);
                // 5 x 12.5 = 62.5 without VAT; VAT 62.5 / 100 x 14 = 8.75.
                Assert.Equal("62.5", Text(f, "bill_sum"));
                Assert.Equal("8.75", Text(f, "Total_VAT"));
                Assert.Equal("71.25", Text(f, "end_sum"));

                // Answering No to the merge question must leave the bill as it was: one line of 5
                // and a sum of 62.5.
                Answer(() => Line(f, pen.compoundid, "4"), m => m.DialogResult = DialogResult.No);
                Assert.Equal("5", Assert.Single(Rows(f, "Bill_Items_GV")).Cells["quantity_col"].Value);
                Assert.Equal("62.5", Text(f, "bill_sum"));
                // nothing was added, so the entry stays for the user to change
                Assert.Equal("4", Text(f, "quantitytxt"));
            }
        }

        [Fact]
        public void PurchaseBill_NextBillInTheSameScreen_IsSavedWithoutThePreviousBillsVat()
        {
            item paint = db.NewItem("دهان حوائط", 100, 14);
            item brush = db.NewItem("فرشاة دهان", 10);
            new suppliers().SendSupplier(new supplier { suppname = "مورد الدهانات", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select suppid from suppliers where suppname=@p0", "مورد الدهانات");
            using (purchasing f = Show(new purchasing()))
            {
                // Fills supplier, store, item, price and quantity, adds the line, then saves;
                // called twice on one open screen so the second bill follows the first without
                // reopening it.
                Action<item, string, string> bill = (x, price, quantity) =>
                {
                    Pick(f, "suppid", supp);
                    Get<ComboBox>(f, "stockid").Text = "1";
                    Get<ComboBox>(f, "itemslist").SelectedValue = x.itemcode;
                    Set(f, "price", price);
                    TextBox q = Get<TextBox>(f, "quantitytxt");
                    q.Focus();
                    q.Text = quantity;
                    Press(f, "savecompontent_Click");
                    Press(f, "save_Click");
                };
                // 2 x 80 = 160 plus 14 percent VAT = 22.4, so the saved credit is 182.4.
                bill(paint, "80", "2");
                // The brush has no VAT rate, so this bill must be saved with 0 VAT.
                bill(brush, "6", "5");
            }
            // 2 x 80 = 160 with VAT 22.4; then 5 x 6 = 30 without VAT
            Assert.Equal(2, db.Int("select count(*) from suppliersaccounts where supplierid=@p0", supp));
            // The first bill is picked out by its credit of 182.4 (160 + 22.4).
            Assert.Equal(22.4, Convert.ToDouble(db.Scalar("select Total_VAT from suppliersaccounts where supplierid=@p0 and credit=182.4", supp)));
            // The supplier's largest OrderID is the second bill; this subquery is spliced into
            // both queries below.
            string next = "(select max(OrderID) from suppliersaccounts where supplierid=@p0)";
            Assert.Equal(30.0, Convert.ToDouble(db.Scalar("select credit from suppliersaccounts where OrderID=" + next, supp)));
            Assert.Equal(0.0, Convert.ToDouble(db.Scalar("select Total_VAT from suppliersaccounts where OrderID=" + next, supp)));
        }

        [Fact]
        public void Pricing_GroupAndDepartmentTogether_ListAndSetTheMinimumPrices()
        {
            item cup = db.NewItem("كوب زجاج", 20);
            int group = cup.groupcode;
            db.Exec("insert into departs (departname) values (@p0)", "أدوات مائدة");
            int depart = db.Int("select departid from departs where departname=@p0", "أدوات مائدة");
            // Linking the cup's group to the new department lets a filter on both department and
            // group still find it.
            db.Exec("update groups set departid=@p0 where groupcode=@p1", depart, group);
            // A known cost of 8 lets the minimum prices be checked exactly.
            db.Exec("update itemsnetprice set netprice=8 where itemcode=@p0", cup.itemcode);
            // 12.5 passed last gives 8 + 8 x 12.5 / 100 = 8 + 1 = 9.
            DataTable listed = new Pricing().items_data(Stationdata.BranchID, true, depart, group, 0, true, true, 12.5).Tables[0];
            DataRow row = Assert.Single(listed.Rows.Cast<DataRow>());
            // cost 8 plus 12.5 percent
            Assert.Equal(9.0, Convert.ToDouble(row["minprice"]));

            // With these arguments the stored minimum is 9.5, which matches 8 plus 1.5.
            new Pricing().set_itemsunits_minprice(Stationdata.BranchID, true, depart, group, 0, true, false, 1.5);
            Assert.Equal(9.5, Convert.ToDouble(db.Scalar("select minprice from itemsunits where itemcode=@p0", cup.itemcode)));
        }

        [Fact]
        public void PriceOffer_LineWithoutExpiryAfterAnExpiringOne_IsSavedWithoutExpiry()
        {
            item milk = db.NewItem("لبن علب", 30);
            item salt = db.NewItem("ملح طعام", 5);
            // Expiry code 7 is registered for the milk only.
            db.Exec("insert into expires (expirecode, itemcode, expiredate) values (7, @p0, '2030-01-31')", milk.compoundid);
            // Offer 900 saves the expiring milk line first and the salt line with no expiry after
            // it.
            new PriceOffers().SaveItems(900, new[]
            {
                new SaleBill_Item { compoundid = milk.compoundid, unitid = milk.dunitid, quantity = 2, price = 30, netprice = 30, expiring = true, expiredate = "2030-01-31" },
                new SaleBill_Item { compoundid = salt.compoundid, unitid = salt.dunitid, quantity = 1, price = 5, netprice = 5 }
            });
            Assert.Equal(7, db.Int("select expirecode from offerDetail where orderid=900 and compoundid=@p0", milk.compoundid));
            // Salt reads 0, not the 7 of the line before it.
            Assert.Equal(0, db.Int("select expirecode from offerDetail where orderid=900 and compoundid=@p0", salt.compoundid));
        }

        [Fact]
        public void PurchaseVatBills_TotalIsTheSumOfTheListedBills()
        {
            new suppliers().SendSupplier(new supplier { suppname = "مورد الضريبة", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select suppid from suppliers where suppname=@p0", "مورد الضريبة");
            DateTime d = new DateTime(2019, 6, 10);
            // A purchase bill row (process 1) with VAT 14.
            db.Exec("insert into suppliersaccounts (supplierid, processid, edate, credit, Total_VAT, billno, notes) values (@p0, 1, @p1, 114, 14, 1, '')", supp, d);
            // a purchase return takes its VAT off: not a VAT bill of the listing
            db.Exec("insert into suppliersaccounts (supplierid, processid, edate, debit, Total_VAT, billno, notes) values (@p0, 2, @p1, 57, -7, 2, '')", supp, d);
            double total;
            // The same date as start and end limits the listing to that day; the total comes back
            // through the out parameter.
            DataTable listed = new purchaseVatBills().GetVatBills(d, d, out total).Tables[0];
            // A single row shows the return row is not listed.
            Assert.Equal(14.0, Convert.ToDouble(Assert.Single(listed.Rows.Cast<DataRow>())["vat"]));
            // The total is 14 alone, not 14 - 7 = 7.
            Assert.Equal(14.0, total);
        }
    }
}
