// Jobs of the cashier dialogs and screens (cashier payment dialog, receipt cash dialog, Arabic touch
// keyboard, login alerts, about box, saved cashier orders, orders per delivery man / waiter,
// customer-service records, returnable items of a bill, price offer entry and offers log), each
// opened as its caller opens it and driven through its own controls and handlers against the SQL
// Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// All tests share the one StandIn instance given by the class fixture.
    /// </summary>
    public class CashierDialogsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public CashierDialogsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // Printed output is forgotten before each test, so the Printed() checks should concern
            // only reports printed by that test.
            ForgetPrinted();
        }

        /// <summary>
        /// Inserts one row and returns its id. Table and column names are pasted into the SQL text,
        /// while the values go in as parameters, so only literal names should be passed.
        /// </summary>
        int Insert(string table, string cols, string idcol, params object[] values)
        {
            string ps = "";
            // Builds one placeholder per value with commas between them; for example, four values
            // give "@p0,@p1,@p2,@p3".
            for (int i = 0; i < values.Length; i++) ps += (i > 0 ? "," : "") + "@p" + i;
            db.Scalar("insert into " + table + " (" + cols + ") values (" + ps + ")", values);
            // The new id is taken as the column's maximum, which holds only while no other row
            // with a higher id is written in between.
            return db.Int("select max(" + idcol + ") from " + table);
        }

        int Piece()
        {
            int u = db.Int("select unitid from units where unitname=@p0", "قطعة د6");
            // A result of 0 is treated as "no such unit" and the unit is created. Later calls
            // therefore reuse the same unitid, which test 406 relies on when it compares against
            // Piece().
            if (u == 0) u = Insert("units", "unitname, quantity, classid, refid", "unitid", "قطعة د6", 1, 0, 0);
            return u;
        }

        // a single-unit sale item made as the program makes it (items.SendItem)
        item NewItem(string name, double price, bool expiring = false)
        {
            int g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د6");
            // The group is created only when the name lookup gives 0, then read back for its code.
            if (g == 0)
            {
                new groups().SendGroup(new group { groupname = "اصناف د6" });
                g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د6");
            }
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, expiring = expiring, unitstype = 0 };
            x.units = new[] { new itemunit { unitid = Piece(), price = price, barcode = "Auto..." } };
            // The saved item is reloaded by the code SendItem returns. This gives callers the
            // stored fields, such as the compoundid that order lines use.
            return new items().GetItem(new items().SendItem(x));
        }

        // ------------------------------------------------------------- cashier payment

        [Fact]
        public void Payment_SplitOverTwoBoxes_GivesTheBoxesTheirPartsAndTheChange()
        {
            int visa = Insert("banks", "bankname, branchid, notes, i", "bankid", "فيزا د6", 1, "", 0);
            // Lists box 1 and the new bank as the shift's boxes, so both can be chosen in the
            // dialog.
            GeneralSetting.Settings.ShiftBanksCodes = "1," + visa;
            CashierPaymentFrm f = new CashierPaymentFrm(new order { OrderType = 1, billsum = 100 });

            Assert.Equal("1", Get<ComboBox>(f, "bankid").Text);          // the station's box first
            ComboBox b2 = Get<ComboBox>(f, "bank2id");
            // The combo's items are bank ids, so the new bank is found by its id.
            b2.SelectedIndex = b2.Items.IndexOf(visa);
            Set(f, "bank2_paid", "30");
            Set(f, "paid_txt", "80");
            // Change is 80 cash + 30 on the second box − 100 bill = 10.
            Assert.Equal("10", Get<TextBox>(f, "change_txt").Text);
            Press(f, "Save_Click");

            order o = CashierPaymentFrm.PayingOrder;
            // paid_units is the total handed over, 80 + 30, not the bill.
            Assert.Equal(110, CashierPaymentFrm.paid_units);
            Assert.Equal(1, o.Bankid);
            // Box 1 keeps 70 = 100 − 30: the bill less the second box's part, with the 10 change
            // already taken out of the 80 cash.
            Assert.Equal(70, o.Bank1paid);
            Assert.Equal(visa, o.Bank2id);
            Assert.Equal(30, o.Bank2Paid);
            Assert.Equal("110", o.Total_paid_print);
            Assert.Equal("10", o.change_print);
            Assert.Equal(100, o.billsum);
        }

        [Fact]
        public void Payment_WithALoyaltyCard_SpendsItsPointsAsADiscountAndEarnsOnTheRest()
        {
            // The edition string has to enable loyalty cards, or the card controls are not used.
            Session.SignIn(Session.Edition + ";Loyality_Cards=true");
            GeneralSetting.Settings.Loyality_PointsToOneCash = 10;               // 10 points = 1
            // A category earning 0.5 points per unit of money spent.
            int cat = Insert("CardsCategories", "CardsCategoryname, PointsPerUnit, notes, i", "CardsCategoryid", "فضية د6", 0.5, "", 0);
            int cust = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i, cardid", "custid", "عميل كارت", "0100666", "", "", "", 0, 0);
            int card = Insert("LoyalityCards", "LoyalityCardNo, CardsCategoryID, custid, addingdate, specialcard", "LoyalityCardid", "C-D6-1", cat, cust, DateTime.Today, 0);
            // The customer is inserted first with cardid 0 because the card row needs custid; the
            // link back is set once the card exists.
            db.Scalar("update Delivery_customers set cardid=@p0 where custid=@p1", card, cust);
            // A past order that earned 200 points and used none, which gives the card its balance.
            db.Scalar("insert into orders (custid, processid, newpoints, usedpoints) values (@p0, 5, 200, 0)", cust);   // 200 points

            CashierPaymentFrm f = new CashierPaymentFrm(new order { OrderType = 1, billsum = 100 });
            Set(f, "card_txt", "C-D6-1");
            Press(f, "read_card_Click");
            Get<CheckBox>(f, "use_points").Checked = true;
            // Using the points lowers the bill to 100 − 200 / 10 = 80 before saving.
            Assert.Equal("80", Get<TextBox>(f, "billsum_txt").Text);
            Press(f, "Save_Click");

            order o = CashierPaymentFrm.PayingOrder;
            Assert.Equal(card, o.CardID);
            Assert.Equal(cust, o.DeliveryCustID);
            Assert.Equal(20, o.DiscountForPoints);          // 200 points / 10
            Assert.Equal(200, o.usedPoints);
            Assert.Equal(40, o.newPoints);                  // (100 - 20) * 0.5
            Assert.Equal(80, o.billsum);
            // Nothing else was paid, so all of the reduced 80 goes to box 1.
            Assert.Equal(80, o.Bank1paid);
        }

        [Fact]
        public void Payment_Cancelled_ReportsMinusOne()
        {
            CashierPaymentFrm f = new CashierPaymentFrm(new order { OrderType = 1, billsum = 50 });
            Press(f, "cancel_Click");
            // -1 marks a cancelled dialog, which no paid amount can be.
            Assert.Equal(-1, CashierPaymentFrm.paid_units);
        }

        // ------------------------------------------------------------- receipt cash, keyboard

        [Fact]
        public void CashMoney_ShowsTheChangeAndHandsBackThePaidAmount()
        {
            CashMoney f = new CashMoney(87.5);
            Set(f, "paid_txt", "100");
            // Change is 100 − 87.5 = 12.5.
            Assert.Equal("12.5", Get<TextBox>(f, "change_txt").Text);
            Press(f, "ok_btn_Click");
            // paid_units holds what was handed over (100), not the bill or the change.
            Assert.Equal(100, CashMoney.paid_units);
        }

        [Fact]
        public void ArabicKeyboard_TypesTheLettersPressed_AndClosingWithoutInputGivesNull()
        {
            Arabic_Keypoard f = new Arabic_Keypoard();
            FlowLayoutPanel keys = Get<FlowLayoutPanel>(f, "keys_panel");
            foreach (char c in "فول")
                Press(f, "key_Click", EventArgs.Empty, keys.Controls["key_" + ((int)c)]);
            Press(f, "space_Click");
            Press(f, "ok_Click");
            // The result is the three letters alone, even though space was pressed last.
            Assert.Equal("فول", Arabic_Keypoard.InputString);

            Press(new Arabic_Keypoard(), "close_Click");
            // InputString is static. Closing a fresh keyboard without typing must set it back to
            // null, even though the previous test step left a value in it.
            Assert.Null(Arabic_Keypoard.InputString);
        }

        // ------------------------------------------------------------- alerts, about

        [Fact]
        public void StockAlert_Show_OpensTheItemsOrderScreen_AndExpiryAlert_PrintsTheExpiryCount()
        {
            Press(new alert_form("يوجد عدد 3 صنف اقل من الحد الادنى للمخزون"), "show_btn_Click");
            // The screen opened by the stock alert is kept in MainForm's private static chxf, so
            // reflection is used to read it. It is disposed at once so it does not stay open.
            Form shown = (Form)typeof(MainForm).GetField("chxf", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.IsType<Items_order>(shown);
            shown.Dispose();

            // one batch expiring this month, one in two years: the report lists the first only
            item milk = NewItem("لبن د6", 10, true);
            BillItem[] rows = {
                new BillItem { itemcode = milk.itemcode, stockid = 1, unitid = Piece(), quantity = 4, price = 8, expiring = true, expiredate = DateTime.Today.ToString("yyyy/MM") },
                new BillItem { itemcode = milk.itemcode, stockid = 1, unitid = Piece(), quantity = 6, price = 8, expiring = true, expiredate = DateTime.Today.AddYears(2).ToString("yyyy/MM") } };
            // Expiry dates use the "yyyy/MM" form. One batch of 4 expires this month and one of 6
            // expires in two years.
            new items().SetItemStartValue(milk.itemcode, rows);
            // Only the batch expiring this month counts, which gives 1.
            Assert.Equal(1, stockjard.Stock_jard_All_expire_Alert());

            // With the second argument true, the alert prints the expiry report instead of opening
            // the stock screen.
            Press(new alert_form("يوجد عدد 1 صنف تنتهى صلاحيتهم حتى نهاية الشهر القادم", true), "show_btn_Click");
            DataTable t = Printed().Database.Tables["stockjardrpt"].DataSource;
            DataRow line = Assert.Single(t.Select("itemname='لبن د6'"));
            // The single printed line carries only the 4 pieces of this month's batch; the 6 of
            // the later batch are left out.
            Assert.Equal(4.0, Convert.ToDouble(line["q"]), 6);
        }

        [Fact]
        public void AboutBox_ShowsTheOrganization()
        {
            AboutBox1 f = new AboutBox1();
            Assert.Equal("شركة المبيعات والمخازن", Get<Label>(f, "organization").Text);
        }

        // ------------------------------------------------------------- saved cashier orders

        int CashierOrder(item it, double q, double price, int type = 1, int deliverer = 0, int miter = 0)
        {
            // The order is saved as fully paid on box 1 of branch 1, with its sum and box-1
            // payment both q × price. Type, delivery man and waiter come from the arguments.
            order o = new order { OrderType = type, billsum = q * price, Bank1paid = q * price, Bankid = 1, Branchid = 1, paid = true, DeliverierID = deliverer, MiterId = miter, check_notes = "" };
            SaleBill_Item line = new SaleBill_Item { compoundid = it.compoundid, unitid = Piece(), stockid = 1, quantity = q, price = price, netprice = price, unitnetprice = price };
            // Saveorder returns the new order id and also fills o.Processno through the out
            // parameter.
            return new orders().Saveorder(out o.Processno, o, line);
        }

        [Fact]
        public void SavedOrder_IsListedInItsShift_AndShowsItsItems()
        {
            // (Reprint prints to the cashier printer, which this machine has none of.)
            item tea = NewItem("شاى د6", 5);
            int id = CashierOrder(tea, 3, 5);

            viewingshakes f = new viewingshakes(id);
            DataGridView items = Get<DataGridView>(f, "items_GV");
            Assert.Equal(1, items.Rows.Count);
            Assert.Equal("شاى د6", items.Rows[0].Cells["itemname"].Value);
            // The total shown is 3 × 5 = 15.
            Assert.Contains("الاجمالى : 15", Get<Label>(f, "order_info").Text);

            // Orders saved by this helper belong to shift 0.
            Set(f, "shiftno", "0");                     // orders saved outside a shift
            Press(f, "showshift_Click");
            DataGridView list = Get<DataGridView>(f, "orders_GV");
            // Both sides are compared as strings because the cell's value type is not fixed here.
            Assert.Contains(list.Rows.Cast<DataGridViewRow>(), r => r.Cells["orderid_col"].Value.ToString() == id.ToString());
        }

        // ------------------------------------------------------------- orders per person

        [Fact]
        public void DeliveryOrders_ListEachDeliveryMansOrdersWithTheirTotal()
        {
            item pizza = NewItem("بيتزا د6", 10);
            int ali = Insert("employees", "empname, jobid, branch_id, i", "empid", "على الطيار", 1, 1, 0);
            int omar = Insert("employees", "empname, jobid, branch_id, i", "empid", "عمر الطيار", 1, 1, 0);
            int waiter = Insert("employees", "empname, jobid, branch_id, i", "empid", "ويتر د6", 2, 1, 0);
            CashierOrder(pizza, 5, 10, 2, ali);
            CashierOrder(pizza, 3, 10, 2, ali);
            CashierOrder(pizza, 2, 10, 2, omar);
            // The waiter's order has type 3 and its employee in MiterId; the other three have type
            // 2 with their delivery man.
            CashierOrder(pizza, 7, 10, 3, 0, waiter);

            Deliveries_Miters_Orders f = Show(new Deliveries_Miters_Orders());
            Get<CheckBox>(f, "all_persons").Checked = false;
            ComboBox ids = Get<ComboBox>(f, "personid");
            // The person combo's items are employee ids, so Ali is chosen by his id.
            ids.SelectedIndex = ids.Items.IndexOf(ali);
            Press(f, "show_Click");
            Assert.Equal(2, Get<DataGridView>(f, "orders_GV").Rows.Count);
            // Ali's two orders total 5 × 10 + 3 × 10 = 80.
            Assert.Equal("80", Get<TextBox>(f, "orders_total").Text);

            Get<CheckBox>(f, "all_persons").Checked = true;
            Press(f, "show_Click");
            Assert.Equal("3", Get<TextBox>(f, "orders_count").Text);
            // Three orders totalling 50 + 30 + 20 = 100 show that the waiter's order of 70 is not
            // listed.
            Assert.Equal("100", Get<TextBox>(f, "orders_total").Text);
            f.Dispose();
        }

        [Fact]
        public void RepresentativeOrders_AtTheCashier_ListTheRepresentativesOrders()
        {
            item cake = NewItem("كيك د6", 20);
            int rep = Insert("mndobins", "mndobname, notes, i", "mndobid", "مندوب د6", "", 0);
            order o = new order { OrderType = 1, billsum = 40, Bank1paid = 40, Bankid = 1, Branchid = 1, paid = true, MndobID = rep, check_notes = "" };
            new orders().Saveorder(out o.Processno, o, new SaleBill_Item { compoundid = cake.compoundid, unitid = Piece(), stockid = 1, quantity = 2, price = 20, netprice = 20 });

            // Built with true, the screen lists representatives' orders, and the test expects them
            // to show without a person being chosen.
            Deliveries_Miters_Orders f = Show(new Deliveries_Miters_Orders(true));
            Press(f, "show_Click");
            DataGridView g = Get<DataGridView>(f, "orders_GV");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("مندوب د6", g.Rows[0].Cells["empname_col"].Value);
            // The order's total is 2 × 20 = 40.
            Assert.Equal("40", Get<TextBox>(f, "orders_total").Text);
            f.Dispose();
        }

        // ------------------------------------------------------------- customer service

        [Fact]
        public void ServiceRecords_OfOneServiceKind_AreListedAndPrinted()
        {
            int complaint = Insert("Servicesitems", "serviceitem, serviceid, i", "serviceitemid", "تأخير التوصيل", 1, 0);
            // Two records of different service kinds (serviceid 1 and 2), so a filter on kind has
            // something to leave out.
            int idea = Insert("Servicesitems", "serviceitem, serviceid, i", "serviceitemid", "اصناف جديدة", 2, 0);
            callcenterdatas cd = new callcenterdatas();
            cd.SendService(new ServiceRecord { serviceitemid = complaint, csutid = 0, ServiceContent = "تأخر ساعة" });
            cd.SendService(new ServiceRecord { serviceitemid = idea, csutid = 0, ServiceContent = "اضافة عصائر" });

            ServiciesRecords f = Show(new ServiciesRecords());
            // Index 1 of the service combo picks kind 2, whose single record is the one expected
            // below.
            Get<ComboBox>(f, "service").SelectedIndex = 1;                 // اقتراحات
            Press(f, "show_Click");
            DataGridView g = Get<DataGridView>(f, "records_GV");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("اضافة عصائر", g.Rows[0].Cells["content_col"].Value);

            Press(f, "print_Click");
            // The printout's custservice table holds the one listed record, with its service
            // item's name.
            DataRow r = Assert.Single(Printed().Database.Tables["custservice"].DataSource.Rows.Cast<DataRow>().ToArray());
            Assert.Equal("اصناف جديدة", r["serviceitem"]);
            f.Dispose();
        }

        // ------------------------------------------------------------- returnable items

        [Fact]
        public void Returnable_OfASaleBill_IsWhatWasSoldLessWhatWasReturned_AndAPickedLineGoesBack()
        {
            item pen = NewItem("قلم د6", 12);
            // A sale bill (process 3) of 5 pens, numbered 9601.
            int sale = Insert("orders", "billno, processid, customerid, edate, debit", "OrderID", 9601, 3, 0, DateTime.Today, 60.0);
            db.Scalar("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, netprice, unitnetprice) values (@p0, @p1, 1, @p2, 5, 12, 12, 12)", sale, pen.compoundid, Piece());
            // A return (process 4) against bill 9601, carrying return number 31, that takes back 2
            // pens.
            int ret = Insert("orders", "billno, processid, customerid, edate, reversebillno, reverseno", "OrderID", 0, 4, 0, DateTime.Today, 9601, 31);
            db.Scalar("insert into orderDetail (orderid, compoundid, stockid, unitid, inquantity, price, netprice, unitnetprice) values (@p0, @p1, 1, @p2, 2, 12, 12, 12)", ret, pen.compoundid, Piece());

            RetrunableShow bill = new RetrunableShow(9601, false, false, new int[] { });
            // With the second argument false, the screen shows the bill as sold: all 5 pieces.
            Assert.Equal("5", Get<DataGridView>(bill, "items_GV").Rows[0].Cells["q_col"].Value.ToString());

            // With true, the screen shows what can still be returned, 5 − 2 = 3. The first array
            // element 0 means no existing return is being edited.
            RetrunableShow f = new RetrunableShow(9601, true, false, new int[] { 0, 1 });
            DataGridView g = Get<DataGridView>(f, "items_GV");
            Assert.Equal(1, g.Rows.Count);
            // Double-clicking the line stores the picked item, unit, price and returnable quantity
            // in static fields for the caller to read.
            Press(f, "items_GV_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(pen.itemcode, RetrunableShow.itemcode);
            Assert.Equal(pen.compoundid, RetrunableShow.compoundid);
            Assert.Equal(3, RetrunableShow.Q);
            Assert.Equal(12, RetrunableShow.Netprice);
            Assert.Equal(Piece(), RetrunableShow.unitid);

            // editing return 31 itself: its own 2 pieces are returnable again
            RetrunableShow edit = new RetrunableShow(9601, true, false, new int[] { 31, 0 });
            // With return 31 as the one being edited, its own 2 pieces are not subtracted, so the
            // full 5 shows again.
            Assert.Equal("5", Get<DataGridView>(edit, "items_GV").Rows[0].Cells["q_col"].Value.ToString());
        }

        // ------------------------------------------------------------- price offers

        [Fact]
        public void PriceOffer_EnteredLineByLine_IsSavedWithItsTotal_AndReloadsForEditing()
        {
            item desk = NewItem("مكتب د6", 500);
            PriceOfferFrm f = Show(new PriceOfferFrm());
            Set(f, "clientname", "شركة النور");
            Set(f, "searchitems", "مكتب د6");
            ComboBox items = Get<ComboBox>(f, "itemslist");
            items.SelectedValue = desk.itemcode;
            // Picking the item fills in its unit price, 500.
            Assert.Equal("500", Get<TextBox>(f, "price").Text);
            Set(f, "quantity", "2");
            Set(f, "discount", "10");
            Press(f, "add_item_Click");
            Set(f, "substracted", "50");
            // A 10 discount per piece makes each 450; 2 × 450 = 900, less 50 subtracted, gives
            // 850.
            Assert.Equal("850", Get<TextBox>(f, "billsum").Text);          // 2 × 450 − 50
            Get<ComboBox>(f, "print_mode").SelectedIndex = 0;              // save without printing
            Press(f, "save_Click");

            // The highest offer id is the one just saved.
            int id = db.Int("select max(orderid) from offers");
            Assert.Equal(850.0, Convert.ToDouble(db.Scalar("select debit from offers where orderid=@p0", id)), 6);
            Assert.Equal("شركة النور", db.Scalar("select checknote from offers where orderid=@p0", id));
            // The stored line price is the net price after the discount.
            Assert.Equal(450.0, Convert.ToDouble(db.Scalar("select netprice from offerDetail where orderid=@p0", id)), 6);
            Assert.Equal("تم حفظ عرض السعر رقم " + id, Get<Label>(f, "last_saved").Text);
            // After a save, the form clears itself for a new offer and shows the saved number in
            // the label.
            Assert.Equal("0", Get<TextBox>(f, "billsum").Text);              // a new offer follows

            // Opening the form with an offer id reloads its lines and total for editing.
            PriceOfferFrm again = Show(new PriceOfferFrm(id));
            DataGridView lines = Get<DataGridView>(again, "Bill_Items_GV");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("مكتب د6", lines.Rows[0].Cells["itemname_col"].Value);
            Assert.Equal("850", Get<TextBox>(again, "billsum").Text);
        }

        [Fact]
        public void PriceOffersLog_ListsACustomersOffers_ShowsTheLines_AndPrintsOne()
        {
            item chair = NewItem("كرسى د6", 100);
            int cust = Insert("customers", "custname, i", "custid", "عميل عروض د6", 0);
            CustProcess bill = new CustProcess { Custid = cust, edate = DateTime.Today, billsum = 300, notes = "", cash_sale_or_retrun = true };
            // An offer of 3 chairs at 100, saved without going through the form.
            new PriceOffers().Send_bill(bill, new[] { new SaleBill_Item { compoundid = chair.compoundid, unitid = Piece(), quantity = 3, price = 100, netprice = 100 } }, 0);
            int id = db.Int("select max(orderid) from offers");

            PriceOffersFrm f = Show(new PriceOffersFrm());
            Get<ComboBox>(f, "custname").SelectedValue = cust;
            Press(f, "show_Click");
            DataGridView offers = Get<DataGridView>(f, "offers_GV");
            Assert.Equal(1, offers.Rows.Count);
            // Clicking the offer's row loads its lines into the second grid.
            Press(f, "offers_GV_CellClick", new DataGridViewCellEventArgs(0, 0));
            DataGridView lines = Get<DataGridView>(f, "items_GV");
            Assert.Equal("كرسى د6", lines.Rows[0].Cells["itemname_col"].Value);
            // The line sum is 3 × 100 = 300.
            Assert.Equal(300.0, Convert.ToDouble(lines.Rows[0].Cells["sumi_col"].Value), 6);

            Press(f, "print_btn_Click");
            // Printing from the log sends the selected offer's single line to the billitems table.
            DataRow r = Assert.Single(Printed().Database.Tables["billitems"].DataSource.Rows.Cast<DataRow>().ToArray());
            Assert.Equal("كرسى د6", r["itemname"]);
            f.Dispose();
        }

        // an offer opened for editing from the log and deleted there, then clicked in the log's list
        // still showing it: the log shows it with no lines instead of failing
        [Fact]
        public void PriceOffersLog_OfferDeletedInTheOfferScreen_ClickedInTheListShowsNoLines()
        {
            item lamp = NewItem("مصباح د6", 40);
            int cust = Insert("customers", "custname, i", "custid", "عميل محذوف د6", 0);
            CustProcess bill = new CustProcess { Custid = cust, edate = DateTime.Today, billsum = 40, notes = "", cash_sale_or_retrun = true };
            new PriceOffers().Send_bill(bill, new[] { new SaleBill_Item { compoundid = lamp.compoundid, unitid = Piece(), quantity = 1, price = 40, netprice = 40 } }, 0);
            int id = db.Int("select max(orderid) from offers");

            PriceOffersFrm f = Show(new PriceOffersFrm());
            Get<ComboBox>(f, "custname").SelectedValue = cust;
            Press(f, "show_Click");
            PriceOfferFrm edit = Show(new PriceOfferFrm(id));
            // The offer is deleted from the editing screen while the log still lists it; the
            // confirmation is answered yes.
            AnswerYes(() => Press(edit, "delete_btn_Click"));
            Assert.Equal(0, db.Int("select count(*) from offers where orderid=@p0", id));
            // The log's grid still holds the deleted offer's row. Clicking it must not throw and
            // must leave the lines grid empty.
            Press(f, "offers_GV_CellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(0, Get<DataGridView>(f, "items_GV").Rows.Count);
            edit.Dispose();
            f.Dispose();
        }
    }
}
