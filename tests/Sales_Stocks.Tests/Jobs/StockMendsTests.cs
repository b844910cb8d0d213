// Stock counts, adjustments, transfers and machine files after their mends: a count of one
// item on two rows, an edited transfer and an edited adjustment checked against the stock they
// already moved, and the file search's filters, on the SQL Server stand-in with the database of
// database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Saved documents are reopened by number, through Transfer(no) and Taswya(no, false), so that
    /// an edit is checked against what its first save already moved.
    /// </summary>
    public class StockMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public StockMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        #region helpers

        /// <summary>An item sold by a piece of its own and, when boxSize is given, by a box of that many pieces; returns its code.</summary>
        static int NewItem(string name, double price, int boxSize = 0)
        {
            string piecename = "قطعة " + name, boxname = "علبة " + name;
            new units().send(new unit { unitname = piecename, classid = 1, quantity = 1 });
            int piece = new units().getunits(1).Single(u => u.unitname == piecename).id;
            itemunit[] us = { new itemunit { unitid = piece, price = price, hprice = price, tprice = price, custprice = price, barcode = "Auto..." } };
            // With boxSize 5 and price 20, a second unit of 5 pieces is added at 100. The piece
            // unit stays first in the array, and UnitOf returns the piece unit.
            if (boxSize > 0)
            {
                new units().send(new unit { unitname = boxname, classid = 1, quantity = boxSize });
                int box = new units().getunits(1).Single(u => u.unitname == boxname).id;
                us = us.Concat(new[] { new itemunit { unitid = box, price = price * boxSize, hprice = price * boxSize, tprice = price * boxSize, custprice = price * boxSize, barcode = "Auto..." } }).ToArray();
            }
            return new items().SendItem(new item { itemname = name, item_note = "", sales = true, units = us });
        }

        int UnitOf(int code)
        {
            return db.Int("select dunitid from items where itemcode=@p0", code);
        }

        /// <summary>Bought into the main store (1) on a purchase bill, as the purchase screen saves it.</summary>
        void Buy(int code, double quantity, double price)
        {
            new suppliers().SendSupplier(new supplier { suppname = "مورد " + code, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select max(suppid) from suppliers");
            SuppProcess bill = new SuppProcess { suppid = supp, processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = quantity * price, notes = "" };
            new purchases().Send_bill(bill, new[] { new BillItem { itemcode = code, unitid = UnitOf(code), stockid = 1, quantity = quantity, price = price, netprice = price } });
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
        public void StockCount_OfOneItemInTwoUnits_SetsTheStoreToTheirSum()
        {
            int code = NewItem("مصباح", 20, 5);
            Buy(code, 10, 15);
            // The box unit is found by its name, which NewItem built from the item name.
            int box = db.Int("select unitid from units where unitname=@p0", "علبة مصباح");

            // one box of 5 and 3 pieces counted: 8 of the 10 bought
            new Jards().Send_Jard(new Jard_Process { edate = DateTime.Today, FullJard = false, notes = "" }, new[]
            {
                new Jard_Item { itemcode = code, unitid = box, stockid = 1, quantity = 1, price = 75, netprice = 75 },
                new Jard_Item { itemcode = code, unitid = UnitOf(code), stockid = 1, quantity = 3, price = 15, netprice = 15 },
            }, 1, "جرد مخزن");

            Assert.Equal(8, Stock(code, 1));
            Assert.Equal(-2, db.Int("select sum(q) from taswyastock where itemcode=@p0", code));
        }

        [Fact]
        public void EditedTransfer_CountsItsOwnQuantityAsAvailableInTheSourceStore()
        {
            int code = NewItem("مروحة سقف", 300);
            Buy(code, 10, 200);
            new stocks().SendStock(new stock { stockname = "مخزن التحويل المعدل", branchid = 1 });
            int store2 = new stocks().GetAllstocks().Single(x => x.stockname == "مخزن التحويل المعدل").stockid;
            using (Transfer f = Show(new Transfer()))
            {
                Get<ComboBox>(f, "outstockid").Text = "1";
                Get<ComboBox>(f, "instockid").Text = store2.ToString();
                // The first save moves 4, leaving 6 in store 1.
                Line(f, code, "4", "200");
                Press(f, "save_Click");
            }
            int no = db.Int("select max(processno) from transfer where instockid=@p0 and outstockid=1", store2);
            Assert.Equal(6, Stock(code, 1));

            // the line raised to 8: 8 of the 10 the store had before the transfer
            using (Transfer f = Show(new Transfer(no)))
            {
                // Clicking edit_col on row 0 through purchasesGV_CellClick takes the saved line
                // back into the entry fields, where Line enters it again with 8.
                Cell(f, "Bill_Items_GV", "edit_col", 0, "purchasesGV_CellClick");
                Line(f, code, "8", "200");
                // 8 is more than the 6 left, but it is accepted because the 4 this transfer
                // already took count as available: 6 + 4 = 10. Answering dismisses the dialog that
                // the save raises.
                Answering(() => Press(f, "save_Click"));
            }
            // 10 - 8 = 2 left. The detail sums to 8, not 12, so the edited line replaced the old
            // one rather than adding to it.
            Assert.Equal(2, Stock(code, 1));
            Assert.Equal(8, db.Int("select sum(quantity) from transfereDetail where processno=@p0 and itemcode=@p1", no, code));
        }

        [Fact]
        public void EditedAdjustment_WithANewShortageBeyondTheStock_IsRefused()
        {
            int found = NewItem("مكنسة", 150), shortItem = NewItem("محمصة", 90);
            Buy(found, 10, 100);
            Buy(shortItem, 3, 60);
            using (Taswya f = Show(new Taswya(false)))
            {
                Get<ComboBox>(f, "stockid").Text = "1";
                // Index 1 of Ajaz_Zyda is the surplus, as in the adjustment test, so the first
                // save brings found from 10 to 12.
                Get<ComboBox>(f, "Ajaz_Zyda").SelectedIndex = 1;
                Line(f, found, "2", "100");
                Press(f, "save_Click");
            }
            int no = db.Int("select max(processno) from taswya");

            // a shortage of 5 of an item of which the store holds 3, added to the saved record
            string said = null;
            using (Taswya f = Show(new Taswya(no, false)))
            {
                // Index 0 switches the reopened document to a shortage before the new line is
                // added.
                Get<ComboBox>(f, "Ajaz_Zyda").SelectedIndex = 0;
                Line(f, shortItem, "5", "60");
                // The refusal message box is answered with OK. Its text is read from the box's
                // private msgbox_text field and should name the short item.
                Answer(() => Press(f, "save_Click"), m =>
                {
                    said = (string)m.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(m);
                    m.DialogResult = DialogResult.OK;
                });
            }
            Assert.Contains("محمصة", said);
            // Nothing of the refused save reached the stock: shortItem stays at 3, and found keeps
            // the 12 from the first save.
            Assert.Equal(3, Stock(shortItem, 1));
            Assert.Equal(12, Stock(found, 1));
        }

        [Fact]
        public void FileSearchByText_LeavesOutClosedFilesAndOtherFileTypes()
        {
            int cust = new customers().Sendcustomer(new customer { Custname = "مطبعة الأمل", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // Three files of one customer are inserted directly: open and renting, closed and
            // renting, and open and not renting.
            db.Exec("insert into machinesfiles (custid, fileNO, filename, fileCode, Renting, closed, notes) values (@p0, 1, 'ملف الأمل المفتوح', '', 1, 0, '')", cust);
            db.Exec("insert into machinesfiles (custid, fileNO, filename, fileCode, Renting, closed, notes) values (@p0, 2, 'ملف الأمل المغلق', '', 1, 1, '')", cust);
            db.Exec("insert into machinesfiles (custid, fileNO, filename, fileCode, Renting, closed, notes) values (@p0, 3, 'ملف الأمل للبيع', '', 0, 0, '')", cust);

            // With false and 0, the search returns both open files whatever their Renting value
            // and leaves out the closed one.
            string[] open = new machines().Search_customers_files("ملف الأمل", false, 0).Tables[0].Rows.Cast<DataRow>().Select(r => r["filename"].ToString()).ToArray();
            Assert.Equal(2, open.Length);
            Assert.Contains("ملف الأمل المفتوح", open);
            Assert.Contains("ملف الأمل للبيع", open);

            // Passing 1 as the last argument keeps only the open renting file.
            string[] renting = new machines().Search_customers_files("ملف الأمل", false, 1).Tables[0].Rows.Cast<DataRow>().Select(r => r["filename"].ToString()).ToArray();
            Assert.Equal(new[] { "ملف الأمل المفتوح" }, renting);
        }
    }
}
