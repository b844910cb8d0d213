// Jobs of the small dialogs the screens open (cash box of a delivered order, branch choice,
// extra unit barcodes, quick customer entry, serials, call-centre popups, receipts and report
// summaries), each opened as its caller opens it and driven through its own controls and
// handlers against the SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// xUnit gives every test of this class the same StandIn instance, so rows inserted by one test
    /// can be met by the next; the tests use names ending in د8 and their own returned ids rather
    /// than counting whole tables.
    /// </summary>
    public class DialogJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public DialogJobsTests(StandIn db)
        {
            this.db = db;
            // xUnit builds a new instance of the class for each test, so Session.SignIn runs again
            // before every test.
            Session.SignIn();
        }

        int Insert(string table, string cols, string idcol, params object[] values)
        {
            // One parameter name is made per value, in order; for three values this gives
            // "@p0,@p1,@p2", which Exec pairs with the values array.
            string ps = string.Join(",", values.Select((v, i) => "@p" + i));
            db.Exec("insert into " + table + " (" + cols + ") values (" + ps + ")", values);
            // The returned id is the largest value of idcol in the table, which is the row just
            // inserted only while that column grows with each insert.
            return db.Int("select max(" + idcol + ") from " + table);
        }

        // a single-unit item made as the program makes it (items.SendItem)
        item NewItem(string name, double price)
        {
            // A result of 0 is taken as "no such group", in which case the group is made through
            // groups.SendGroup and then looked up again by its name.
            int g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د8");
            if (g == 0)
            {
                new groups().SendGroup(new group { groupname = "اصناف د8" });
                g = db.Int("select groupcode from groups where groupname=@p0", "اصناف د8");
            }
            int u = db.Int("select unitid from units where unitname=@p0", "قطعة د8");
            // The unit is made with quantity 1 and is made only on the first call; later calls
            // find it by name.
            if (u == 0) u = Insert("units", "unitname, quantity, classid, refid", "unitid", "قطعة د8", 1, 0, 0);
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, unitstype = 0 };
            x.units = new[] { new itemunit { unitid = u, price = price, barcode = "Auto..." } };
            // The code SendItem returns is read back through GetItem, so callers get the item as
            // stored, with itemcode and units[0].unitcode and unitid filled in for later queries.
            return new items().GetItem(new items().SendItem(x));
        }

        [Fact]
        public void DeliveryBankDialog_StartsOnTheStationsBoxAndReturnsTheChosenShiftBox()
        {
            int visa = Insert("banks", "bankname, branchid, notes, i", "bankid", "خزينة التوصيل د8", 1, "", 0);
            // For visa = 7 this becomes "1,7", so the shift's boxes are bank 1 and the new bank.
            GeneralSetting.Settings.ShiftBanksCodes = "1," + visa;
            using (DeliveryChooseBankPaymentFrm f = new DeliveryChooseBankPaymentFrm())
            {
                Assert.Equal("الخزينة الرئيسية", Get<ComboBox>(f, "bankname").Text);
                // BankID is static and reads -1 until Save is pressed, so the value checked after
                // Save comes from this dialog.
                Assert.Equal(-1, DeliveryChooseBankPaymentFrm.BankID);
                Pick(f, "bankname", "خزينة التوصيل د8");
                Press(f, "Save_Click");
                Assert.Equal(visa, DeliveryChooseBankPaymentFrm.BankID);
            }
        }

        [Fact]
        public void SelectBranch_ReturnsThePickedBranch()
        {
            int b = Insert("branchs", "branchname, notes, i, salebillfooter", "branchid", "فرع د8", "", 0, "");
            using (SelectBranch f = Show(new SelectBranch()))
            {
                // The combo opens on the main branch, and BranchID is a static read after
                // ok_Click.
                Assert.Equal("الفرع الرئيسى", Get<ComboBox>(f, "sbranch").Text);
                Pick(f, "sbranch", "فرع د8");
                Press(f, "ok_Click");
                Assert.Equal(b, SelectBranch.BranchID);
            }
        }

        [Fact]
        public void UnitBarcode_AddsAnExtraBarcodeAndRefusesItTwice()
        {
            item it = NewItem("شاى د8", 10);
            using (unitBarcode f = Show(new unitBarcode()))
            {
                Set(f, "code", it.itemcode.ToString());
                // FillItem is private, so it is reached by reflection with the Ui.Any binding
                // flags after the item code is typed.
                typeof(unitBarcode).GetMethod("FillItem", Any).Invoke(f, null);   // the screen has no caller that fills it
                Set(f, "barcode", "622001");
                Press(f, "AddToStock_Click");
                // main=0 marks the row as an extra barcode of the item's first unit.
                Assert.Equal(1, db.Int("select count(*) from barcodes where barcode=@p0 and unitcode=@p1 and main=0",
                    "622001", it.units[0].unitcode));
                Set(f, "barcode", "622001");
                // The second add of the same barcode raises a message box, which the handler
                // closes. The counts that follow prove that no second row was stored and that the
                // grid still lists only one barcode.
                Answer(() => Press(f, "AddToStock_Click"), m => m.Close());
                Assert.Equal(1, db.Int("select count(*) from barcodes where barcode=@p0", "622001"));
                Assert.Equal("622001", Assert.Single(Rows(f, "Stock_Qs_GV")).Cells["barcode_col"].Value);
            }
        }

        [Fact]
        public void CustSuppData_AddsACustomerForTheInvoice()
        {
            // Nothing is read from the form after the save; the new customer's code and name come
            // from CustSupp_data's static fields.
            using (CustSupp_data f = Show(new CustSupp_data(0, false)))
            {
                Set(f, "name", "عميل د8");
                Set(f, "tel", "0223344");
                Set(f, "address", "شارع النيل");
                Press(f, "button1_Click");
                customer c = new customers().Getcustomer(CustSupp_data.SuppCustCode);
                Assert.Equal("عميل د8", c.Custname);
                Assert.Equal("0223344", c.tel);
                Assert.Equal("شارع النيل", c.address);
                Assert.Equal("عميل د8", CustSupp_data.SuppCustname);
            }
        }

        // opened again as the bill's add-customer button opens it and left with Escape: the caller
        // reads code 0 (nothing saved), not the customer saved the time before
        [Fact]
        public void CustSuppData_LeftWithEscapeAfterAnEarlierSaveHandsBackNoCustomer()
        {
            using (CustSupp_data f = Show(new CustSupp_data(0, false)))
            {
                Set(f, "name", "عميل سابق د8");
                Press(f, "button1_Click");
            }
            // The static code is non-zero only because of the save above, so resetting it to 0
            // after Escape can be observed.
            Assert.NotEqual(0, CustSupp_data.SuppCustCode);
            // ShowDialog blocks, so the Escape key is sent from Answer's handler, which gets the
            // open form; the key goes through the form's own KeyDown handler.
            Answer(() => new CustSupp_data(0, false).ShowDialog(), m => Press(m, "CustSupp_KeyDown", new KeyEventArgs(Keys.Escape)));
            Assert.Equal(0, CustSupp_data.SuppCustCode);
            Assert.Equal("", CustSupp_data.SuppCustname);
        }

        [Fact]
        public void SerialsEntry_OfAPurchaseRefusesRepeatedAndStoredSerials()
        {
            item it = NewItem("هاتف د8", 900);
            // An expires row whose expiredate holds SN-OLD is the serial already stored for the
            // item.
            Insert("expires", "expirecode, itemcode, expiredate", "expireid", 1, it.itemcode, "SN-OLD");
            using (Serials_entry f = Show(new Serials_entry(true, false)))
            {
                // Of the four entries, SN-1 and SN-2 are taken, while the repeated SN-1 and the
                // stored SN-OLD are refused with a message that Answer closes; this leaves a count
                // of 2.
                foreach (string sn in new[] { "SN-1", "SN-2", "SN-1", "SN-OLD" })
                {
                    Set(f, "serial_txt", sn);
                    Answer(() => Press(f, "savecompontent_Click"), m => m.Close());
                }
                Assert.Equal("2", Text(f, "items_count"));
                Press(f, "save_Click");
                // Serials keeps the accepted serials in the order they were entered.
                Assert.Equal(new[] { "SN-1", "SN-2" }, Serials_entry.Serials);
            }
        }

        [Fact]
        public void SurveyPopup_RecordsTheCallersAnswerWithTheAreaAndBranch()
        {
            int area = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "المعادى د8", 10, 1, 0);
            int cust = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i", "custid", "متصل د8", "0109", "", "", "", 0);
            Insert("Delivery_address", "custid, area, address", "addresscode", cust, area, "شارع 9");
            // The menu entry is stored with surveymenuid 0, and the answer under it carries the
            // menu's code as its surveymenuid.
            int menu = Insert("surveyitems", "surveyitemname, surveymenuid", "surveyitemcode", "الخدمة د8", 0);
            int sub = Insert("surveyitems", "surveyitemname, surveymenuid", "surveyitemcode", "ممتازة د8", menu);
            using (Popup_Survey f = Show(new Popup_Survey(cust)))
            {
                ListBox menus = Get<ListBox>(f, "menuList"), subs = Get<ListBox>(f, "submenulist");
                // The menu is picked before the answer, and each is found by its text among the
                // list items.
                menus.SelectedIndex = menus.Items.IndexOf("الخدمة د8");
                subs.SelectedIndex = subs.Items.IndexOf("ممتازة د8");
                Set(f, "notes", "سريع");
                Press(f, "button1_Click");
            }
            // brnachid is the table's own column name. The area and branch checked are the ones of
            // the caller's stored address and area.
            Assert.Equal(1, db.Int("select count(*) from surveying where custid=@p0 and surveymenuid=@p1 and surveyitemcode=@p2" +
                " and areacode=@p3 and brnachid=1 and notes=@p4", cust, menu, sub, area, "سريع"));
        }

        [Fact]
        public void LastCallsPopup_ListsTheCallsNewestFirst()
        {
            // the queue CallCenterScreen.last_calls_log keeps: caller's name in Agent, number in CallerIdNum
            System.Collections.Queue calls = new System.Collections.Queue();
            // Calls are enqueued oldest first, so أحمد is the earlier call and سامى the later one.
            calls.Enqueue(new CallCenter.CallerID_Agent { Agent = "أحمد", CallerIdNum = "0100" });
            calls.Enqueue(new CallCenter.CallerID_Agent { Agent = "سامى", CallerIdNum = "0111" });
            using (CallCenter.Popup_LastCalls f = Show(new CallCenter.Popup_LastCalls(calls)))
                Assert.Equal("\nسامى\n0111\n\nأحمد\n0100\n", Text(f, "Calls_text").Replace("\r", ""));
        }

        [Fact]
        public void NotificationPopup_ShowsTheNoticeAndClosesItselfWhenAsked()
        {
            using (Popup_Notifications f = new Popup_Notifications("اوردر : 15", true))
            {
                Assert.Equal("اوردر : 15", Text(f, "alert_Text"));
                DateTime start = DateTime.Now;
                bool forced = false;
                // This is a Windows Forms timer, so it ticks on the UI thread inside ShowDialog's
                // message loop. If the notice has not closed itself by 12 s, the timer closes it
                // and sets forced.
                Timer guard = new Timer { Interval = 12000 };
                guard.Tick += delegate { guard.Stop(); forced = true; f.Close(); };
                guard.Start();
                f.ShowDialog();
                guard.Dispose();
                Assert.False(forced, "the notice did not close itself");
                // The dialog must have closed on its own after between 4.5 and 11 seconds.
                Assert.InRange((DateTime.Now - start).TotalSeconds, 4.5, 11);
            }
        }

        [Fact]
        public void InactiveCustomersSummary_ListsACustomerWithoutMovesUnderTheCompanyHeader()
        {
            customer c = new customer { Custname = "عميل خامل د8", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" };
            new customers().Sendcustomer(c);
            // The new customer has no moves in the last 30 days; the report is captured rather
            // than printed and is then fetched through Printouts.LastReport.
            new cust_moves().PrintunactiveCusts(DateTime.Today.AddDays(-30), DateTime.Today, 0, false, "");
            CrystalDecisions.CrystalReports.Engine.ReportClass rp = Printouts.LastReport();
            Assert.Contains(Printouts.Rows(rp, "custunactive"), r => r.ItemArray.Contains("عميل خامل د8"));
            Assert.Equal("شركة المبيعات والمخازن", Printouts.Single(rp, "companyinfo")["companyname"]);
        }

        [Fact]
        public void DeliveryCustomerSelect_FindsTheCallerByPhoneAndReturnsHim()
        {
            int area = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "الدقى د8", 5, 1, 0);
            int a = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i", "custid", "زبون أ د8", "01001234567", "", "", "", 0);
            int b = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i", "custid", "زبون ب د8", "01119876543", "", "", "", 0);
            foreach (int c in new[] { a, b }) Insert("Delivery_address", "custid, area, address", "addresscode", c, area, "شارع التحرير");
            using (Delivery_Customer_Select f = Show(new Delivery_Customer_Select()))
            {
                // Searching by phone needs the phone radio button checked before the number is
                // typed.
                Get<RadioButton>(f, "custtel").Checked = true;
                Set(f, "searchtext", "01119876543");   // auto-search runs at 8 digits
                DataGridView g = Grid(f);
                // Only one row is shown because the other customer's number differs. The grid's
                // column named groupname carries the customer's name.
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("زبون ب د8", g.Rows[0].Cells["groupname"].Value);
                // Clicking the select cell of row 0 sets the static custid that the caller reads.
                Cell(f, "dataGridView1", "select", 0);
                Assert.Equal(b, Delivery_Customer_Select.custid);
            }
        }

        [Fact]
        public void DeliveryAddressSelect_ShowsTheCustomersAddressesAndReturnsTheChosenOne()
        {
            int zamalek = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "الزمالك د8", 5, 1, 0);
            int haram = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "الهرم د8", 5, 1, 0);
            int c = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i", "custid", "زبون ج د8", "0155", "", "", "", 0);
            Insert("Delivery_address", "custid, area, address, bulidno, [floor], flat, mark", "addresscode", c, zamalek, "شارع 26 يوليو", "3", "2", "5", "");
            int home = Insert("Delivery_address", "custid, area, address, bulidno, [floor], flat, mark", "addresscode", c, haram, "شارع فيصل", "7", "1", "2", "");
            using (Delivery_Address_Select f = Show(new Delivery_Address_Select(c)))
            {
                Assert.Equal("زبون ج د8", Text(f, "name"));
                DataGridViewRow[] rows = Rows(f, "addresses");
                // The addresses are listed in the order they were inserted, so الهرم is row 1.
                Assert.Equal(new object[] { "الزمالك د8", "الهرم د8" }, rows.Select(r => r.Cells["area_col"].Value).ToArray());
                Cell(f, "addresses", "area_col", 1, "dataGridView1_CellClick");
                // DataGridViewCellEventArgs takes the column first, so (0, 1) is column 0 of row
                // 1, the address whose code is home.
                Press(f, "addresses_CellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(home, Delivery_Address_Select.addresscode);
            }
        }

        [Fact]
        public void KitchenOrdersScreen_ListsTheBranchsOrdersInProgressOrReady()
        {
            int area = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "شبرا د8", 5, 1, 0);
            int c = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i", "custid", "زبون مطبخ د8", "0177", "", "", "", 0);
            int adr = Insert("Delivery_address", "custid, area, address", "addresscode", c, area, "شارع شبرا");
            // One order of type 3 is inserted for each status 1, 2 and 3, in that order, so ids[0]
            // holds status 1.
            int[] ids = new[] { 1, 2, 3 }.Select(st => Insert("orders", "OrderType, orderStatus, custid, deliveryaddressid, branchid",
                "OrderID", 3, st, c, adr, 1)).ToArray();   // waiting, in progress, ready
            using (CallCenter.InKitchenOrders f = Show(new CallCenter.InKitchenOrders()))
            {
                // Only this test's orders are kept, so orders left by other tests do not change
                // the comparison.
                int[] shown() => Rows(f, "orders").Select(r => Convert.ToInt32(r.Cells["orderid_col"].Value)).Where(ids.Contains).ToArray();
                // The waiting order (status 1) is left out and the other two are listed in insert
                // order.
                Assert.Equal(new[] { ids[1], ids[2] }, shown());
                Assert.Equal("شبرا د8", Rows(f, "orders").First(r => Convert.ToInt32(r.Cells["orderid_col"].Value) == ids[1]).Cells["area_col"].Value);
                // Unchecking ready and running its click handler drops the status 3 order and
                // keeps the one in progress.
                Get<CheckBox>(f, "ready").Checked = false;
                Press(f, "ready_Click");
                Assert.Equal(new[] { ids[1] }, shown());
                Assert.StartsWith(" اوردر تحت التجهيز ", f.Text);
            }
        }

        [Fact]
        public void CustomersFilesReport_PrintsTheOpenRentedFilesWithTheirMachine()
        {
            // The table is emptied so that Printouts.Single finds exactly one printed file.
            db.Exec("delete from machinesfiles");
            item machine = NewItem("ماكينة تصوير د8", 5000);
            int c = new customers().Sendcustomer(new customer { Custname = "مكتبة د8", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            db.Exec("insert into orderDetail (orderid, compoundid, unitid, outquantity) values (880, @p0, @p1, 1)", machine.itemcode, machine.units[0].unitid);
            // The three files are rented and open, sold and open, and rented and closed. Only the
            // first of them is expected in the rented-files print.
            foreach (object[] v in new[] { new object[] { "ملف مؤجر", true, false }, new object[] { "ملف مباع", false, false }, new object[] { "ملف مغلق", true, true } })
                db.Exec("insert into machinesfiles (custid, filename, Renting, closed, itemOrderID) values (@p0, @p1, @p2, @p3, 880)", c, v[0], v[1], v[2]);
            using (Reports_maintenceRent f = Show(new Reports_maintenceRent(0)))
            {
                Get<ComboBox>(f, "filesTypes").SelectedIndex = 1;   // rented files
                Press(f, "printFiles_Click");
            }
            CrystalDecisions.CrystalReports.Engine.ReportClass rp = Printouts.LastReport();
            System.Data.DataRow row = Printouts.Single(rp, "machinesfilesrpt");
            // outquantity comes back as 1.0, a double, so the check matches it by type as well.
            Assert.Equal(new object[] { "مكتبة د8", "ملف مؤجر", "ماكينة تصوير د8", 1.0 },
                new[] { row["custname"], row["filename"], row["itemname"], row["outquantity"] });
        }

        [Fact]
        public void DeliveryCustomerData_AddsTheSearchedCallerWithHisAddress()
        {
            int area = Insert("areas", "areaname, deliveryCost, branchid, i", "areacode", "مدينة نصر د8", 15, 1, 0);
            // opened as Delivery_Customer_Select opens it for a phone number not found
            using (Delivery_Customer_Data f = Show(new Delivery_Customer_Data("01022223333", true)))
            {
                Set(f, "name", "زبون جديد د8");
                Pick(f, "areaname", "مدينة نصر د8");
                Set(f, "address_", "شارع عباس العقاد");
                Set(f, "build_no", "12");
                // Answering deals with any message box the save raises.
                Answering(() => Press(f, "save_Click"));   // the call centre's survey may follow
            }
            // The new caller's code is read from the static custid after the dialog is closed.
            int c = Delivery_Customer_Data.custid;
            Assert.Equal("زبون جديد د8", db.Scalar("select custname from Delivery_customers where custid=@p0 and tel1=@p1", c, "01022223333"));
            Assert.Equal(1, db.Int("select count(*) from Delivery_address where custid=@p0 and area=@p1 and address=@p2 and bulidno=@p3",
                c, area, "شارع عباس العقاد", "12"));
        }
    }
}
