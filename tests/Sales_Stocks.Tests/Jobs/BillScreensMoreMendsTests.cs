// Bill screens whose edit checks the stock of new lines: a saved purchase return opened for
// editing, with the same item added from another store, on the SQL Server stand-in with the
// database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class BillScreensMoreMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public BillScreensMoreMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        #region helpers

        /// <summary>An item sold by a unit of its own (one piece); returns its code.</summary>
        static int NewItem(string name, double price)
        {
            string unitname = "قطعة " + name;
            new units().send(new unit { unitname = unitname, classid = 1, quantity = 1 });
            int piece = new units().getunits(1).Single(u => u.unitname == unitname).id;
            return new items().SendItem(new item
            {
                itemname = name, item_note = "", sales = true,
                units = new[] { new itemunit { unitid = piece, price = price, hprice = price, tprice = price, custprice = price, barcode = "Auto..." } }
            });
        }

        /// <summary>Bought into the main store (1) from a new supplier on a purchase bill; returns the supplier.</summary>
        int Buy(int code, double quantity, double price)
        {
            new suppliers().SendSupplier(new supplier { suppname = "مورد " + code, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select max(suppid) from suppliers");
            int unit = db.Int("select dunitid from items where itemcode=@p0", code);
            SuppProcess bill = new SuppProcess { suppid = supp, processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = quantity * price, notes = "" };
            new purchases().Send_bill(bill, new[] { new BillItem { itemcode = code, unitid = unit, stockid = 1, quantity = quantity, price = price, netprice = price } });
            return supp;
        }

        static double Stock(int code, int store)
        {
            return new items().GetItem_Stock_Expires_onestock(code, store, 0);
        }

        /// <summary>An item line typed into a stock document screen: item, quantity, price, then the add button.</summary>
        static void Line(Form f, int code, string quantity, string price)
        {
            Get<ComboBox>(f, "itemslist").SelectedValue = code;
            Set(f, "price", price);
            TextBox q = Get<TextBox>(f, "quantitytxt");
            q.Focus();
            q.Text = quantity;
            Press(f, "savecompontent_Click");
        }

        #endregion

        [Fact]
        public void EditedPurchaseReturn_WithTheItemFromAnEmptyStore_IsRefused()   // purchasingRetrun checkstockedit
        {
            int code = NewItem("غسالة أطباق", 400);
            int supp = Buy(code, 10, 300);
            new stocks().SendStock(new stock { stockname = "مخزن المرتجع المعدل", branchid = 1 });
            int store2 = new stocks().GetAllstocks().Single(x => x.stockname == "مخزن المرتجع المعدل").stockid;
            using (purchasingRetrun f = Show(new purchasingRetrun()))
            {
                Pick(f, "suppid", supp);
                Get<ComboBox>(f, "stockid").Text = "1";
                Line(f, code, "2", "300");
                Press(f, "save_Click");
            }
            int no = db.Int("select max(reverseno) from suppliersaccounts where supplierid=@p0", supp);
            Assert.Equal(8, Stock(code, 1));

            // 3 more of the item returned from a store that holds none of it
            string said = null;
            using (purchasingRetrun f = Show(new purchasingRetrun(no)))
            {
                Get<ComboBox>(f, "stockid").Text = store2.ToString();
                Line(f, code, "3", "300");
                Answer(() => Press(f, "save_Click"), m =>
                {
                    said = (string)m.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(m);
                    m.DialogResult = DialogResult.OK;
                });
            }
            Assert.Contains("غسالة أطباق", said);
            Assert.Equal(0, Stock(code, store2));
            Assert.Equal(8, Stock(code, 1));
        }
    }
}
