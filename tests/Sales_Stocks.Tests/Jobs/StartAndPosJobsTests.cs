// Jobs of the start-up station registration and of the point-of-sale dialogs (table move, table
// order edit, service presenter, caller-ID pop-ups, order change choices, cancel reason, delivery
// dispatch), each opened as its caller opens it and driven through its own handlers against the
// SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Pos;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// One StandIn fixture serves the whole class, so sections, tables and items created by one
    /// test can be met by another; helpers look things up by unique names.
    /// </summary>
    public class StartAndPosJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        /// <summary>
        /// Constructed again for every fact, so each test starts signed in.
        /// </summary>
        public StartAndPosJobsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // an order saved as the POS screens save it, with one line
        int SaveOrder(int type, int table, item it, double q, double price)
        {
            // billsum is quantity times price, e.g. 2 × 10 = 20.
            order o = new order { OrderType = type, tableno = table, billsum = q * price, Bankid = 1, Branchid = 1, check_notes = "" };
            SaleBill_Item line = new SaleBill_Item { compoundid = it.compoundid, unitid = it.units[0].unitid, stockid = 1, quantity = q, price = price, netprice = price, unitnetprice = price };
            // Saveorder writes the process number into the order through out and returns the new
            // order id.
            return new orders().Saveorder(out o.Processno, o, line);
        }

        // the branch's dining section (the restaurant edition without departments picks it itself)
        int Section()
        {
            // The section is reused when it already exists, because every fact shares one
            // database. This relies on Int giving 0 when no row matches.
            int sec = db.Int("select sectionid from sections where sectionname=@p0", "الصالة");
            if (sec != 0) return sec;
            new sections().SendSection(new section { sectionname = "الصالة", branchid = 1, notes = "" });
            return db.Int("select sectionid from sections where sectionname=@p0", "الصالة");
        }

        int NewTable(int section, string name)
        {
            // Creates the table through the tables DAL, then finds its id by name, so table names
            // must be unique.
            new tables().SendTable(new table { tablename = name, sectionid = section, descrpition = "" });
            return db.Int("select tableid from tables where tablename=@p0", name);
        }

        bool Logged(int orderid, string note)
        {
            // True only when exactly one log with this note exists; a duplicate note makes it
            // false.
            return db.Int("select count(*) from custsdatalogs where orderid=@p0 and notes=@p1", orderid, note) == 1;
        }

        [Fact]
        public void RestaurantCashier_TakeAwayOfAnItemTappedTwice_IsSavedPaid()
        {
            item it = db.NewItem("كشرى ك", 20);
            Section();
            db.OpenShift();
            using (casheirform f = Show(new casheirform()))
            {
                // A button named "group_" plus the group code is passed as sender, so the handler
                // loads that group's item buttons.
                Press(f, "group_Click", null, new Button { Name = "group_" + it.groupcode });
                Button b = Get<Control>(f, "items").Controls.OfType<Button>().Single(x => x.Text.StartsWith("كشرى ك"));
                // The amount typed before the tap makes one tap add two.
                Set(f, "amounttext", "2");
                Press(f, "item_Click", null, b);
                // Every dialog gets an empty answer except the payment one, which gets 50.
                // Afterwards the bill grid must be empty, since a saved bill clears the screen.
                AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "50"));
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            int id = db.Int("select max(orderid) from orders");
            Assert.Equal(1, db.Int("select ordertype from orders where orderid=@p0", id));
            // Take-away is saved as order type 1 with debit 2 × 20 = 40, inside the shift opened
            // above.
            Assert.Equal(40, db.Int("select debit from orders where orderid=@p0", id));
            Assert.Equal(2, db.Int("select sum(outquantity) from orderDetail where orderid=@p0 and compoundid=@p1", id, it.compoundid));
            Assert.Equal(logs.ShiftSN, db.Int("select shiftsn from orders where orderid=@p0", id));
        }

        /// <summary>
        /// Types a code into the barcode box and sends Enter as a key press (char 13), as a scanner
        /// does.
        /// </summary>
        static void Scan(Form f, string code)
        {
            Set(f, "barcode", code);
            Press(f, "barcode_KeyPress", new KeyPressEventArgs((char)13));
        }

        [Fact]
        public void MarketCashier_ScannedItemWithATypedCount_IsSavedPaidByTheDotKey()
        {
            Session.SignIn(Session.Edition + ";MarketCashInsteadOfCashier=true");
            item it = db.NewItem("ارز م", 12.5);
            // Gives the item an opening stock of 10 in store 1 before it is sold.
            new items().SetItemStartValue(it.itemcode, new[] { new BillItem { itemcode = it.itemcode, stockid = 1, unitid = it.units[0].unitid, quantity = 10, price = 10 } });
            db.OpenShift();
            GeneralSetting.Settings.ItemsDefaultEntery = 3;        // scanning mode: a scan sells one
            using (MarketCashScreen f = Show(new MarketCashScreen()))
            {
                // The barcode adds one unit. Scanning "4" next sets that line's count to 4, and
                // "." saves the bill with a payment of 50; debit is 4 × 12.5 = 50.
                AnswerAll(() => Scan(f, it.units[0].barcode), "");
                AnswerAll(() => Scan(f, "4"), "");
                Assert.Equal("4", Grid(f, "Bill_Items_GV").Rows[0].Cells["quantity_col"].Value.ToString());
                AnswerAll(() => Scan(f, "."), "", m => Pay(m, "50"));
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            int id = db.Int("select max(orderid) from orders");
            Assert.Equal(1, db.Int("select ordertype from orders where orderid=@p0", id));
            Assert.Equal(50, db.Int("select debit from orders where orderid=@p0", id));
            Assert.Equal(4, db.Int("select sum(outquantity) from orderDetail where orderid=@p0 and compoundid=@p1", id, it.compoundid));
        }

        [Fact]
        public void TouchMarketCashier_ItemTappedTwice_IsSavedPaid()
        {
            Session.SignIn(Session.Edition + ";MarketCashInsteadOfCashier=true;touch_sale=true");
            item it = db.NewItem("مكرونة ل", 7.5);
            new items().SetItemStartValue(it.itemcode, new[] { new BillItem { itemcode = it.itemcode, stockid = 1, unitid = it.units[0].unitid, quantity = 10, price = 5 } });
            db.OpenShift();
            using (totuchMarketCashScreen f = Show(new totuchMarketCashScreen()))
            {
                Press(f, "group_Click", null, new Button { Name = "group_" + it.groupcode });
                // Touch buttons show the item name and price joined by an underscore.
                Button b = Get<Control>(f, "items").Controls.OfType<Button>().Single(x => x.Text == "مكرونة ل_7.5");
                // Two taps on the same button add up to quantity 2, giving debit 2 × 7.5 = 15.
                AnswerAll(() => { Press(f, "item_Click", null, b); Press(f, "item_Click", null, b); }, "");
                AnswerAll(() => Press(f, "Btakeaway_Click"), "", m => Pay(m, "20"));
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            int id = db.Int("select max(orderid) from orders");
            Assert.Equal(15, db.Int("select debit from orders where orderid=@p0", id));
            Assert.Equal(2, db.Int("select sum(outquantity) from orderDetail where orderid=@p0 and compoundid=@p1", id, it.compoundid));
        }

        [Fact]
        public void OrderItemsEdit_DeletingALine_SavesTheRestAndPutsTheOrderBackToWaiting()
        {
            item pizza = db.NewItem("بيتزا ع", 50), cola = db.NewItem("كولا ع", 10);
            order o = new order { OrderType = 2, billsum = 110, Bankid = 1, Branchid = 1, check_notes = "" };
            // Two lines, 2 × 50 + 1 × 10 = 110, saved as type 2. The order is then set to status
            // 2.
            int id = new orders().Saveorder(out o.Processno, o,
                new SaleBill_Item { compoundid = pizza.compoundid, unitid = pizza.units[0].unitid, stockid = 1, quantity = 2, price = 50, netprice = 50, unitnetprice = 50 },
                new SaleBill_Item { compoundid = cola.compoundid, unitid = cola.units[0].unitid, stockid = 1, quantity = 1, price = 10, netprice = 10, unitnetprice = 10 });
            db.Exec("update orders set orderstatus=2 where orderid=@p0", id);

            CallCenter.EditOrderItems f = Show(new CallCenter.EditOrderItems(id));
            DataGridView g = Grid(f, "Bill_Items_GV");
            Assert.Equal(2, g.Rows.Count);
            // Clicking the del column on the second item's row removes that line, and the save
            // writes back only the rest. The order then goes from status 2 to 1, the second item's
            // detail rows are gone and the first keeps its quantity of 2.
            AnswerAll(() => Cell(f, "Bill_Items_GV", "del", Row(g, "item_col", "كولا ع"), "purchasesGV_CellClick"), "");
            AnswerAll(() => Press(f, "BsaveDelivery_Click"), "");
            Assert.Equal(1, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(0, db.Int("select count(*) from orderDetail where orderid=@p0 and compoundid=@p1", id, cola.compoundid));
            Assert.Equal(2, db.Int("select sum(outquantity) from orderDetail where orderid=@p0 and compoundid=@p1", id, pizza.compoundid));
        }

        [Fact]
        public void NewStation_IsRegisteredWithItsBranchStoreBoxAndPrinter()
        {
            using (Stationsdata f = Show(new Stationsdata()))
            {
                // Fills every field the station record needs and picks the branch, store, box and
                // printer by their shown names.
                Set(f, "name", "جهاز الصالة");
                Set(f, "stationcode", "STATION-2");
                Pick(f, "branch", "الفرع الرئيسى");
                Pick(f, "stock", "المخزن الرئيسى");
                Pick(f, "bankname", "الخزينة الرئيسية");
                Pick(f, "printername", "طابعة الكاشير");
                Press(f, "save_Click");

                Stationdata sd = new Stationdata();
                int id = sd.GetStationID("STATION-2");
                Assert.NotEqual(0, id);
                // The station count of 2 is the one the fixture already holds plus the new one.
                // After saving, the code box is reset to "Auto".
                Assert.Equal(2, sd.StationsCount());
                Assert.Equal(2, Grid(f).Rows.Count);
                Assert.Equal("Auto", Text(f, "code"));
            }
        }

        [Fact]
        public void Relogin_AsAUserWhoseEmployeeIsGone_ShowsTheErrorAndLeavesTheMainWindowHidden()
        {
            // the login takes the typed user, then reading its employee fails: the window must not come back with menus not granted to it
            db.Exec("insert into users (empid, loginname, loginpass) values (9999, 'ghost', '1')");
            // Receives the text of the error message box shown during the re-login.
            string said = null;
            InMainForm(m =>
            {
                // A new delegate bound to m and MainForm_Load compares equal to the one already
                // subscribed, so this unsubscribes the start-up handler.
                m.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "MainForm_Load");   // past its start-up already
                Show(m);
                // Relogin_Click shows its dialogs modally and blocks. The timer ticks every 100 ms
                // inside that modal loop and answers whichever modal form is open.
                using (Timer t = new Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        // The login dialog gets the user whose employee does not exist. Any other
                        // dialog except the logout confirmation has its message text captured
                        // before being answered Yes.
                        foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                            if (d is login) { Set(d, "loginname", "ghost"); Set(d, "pass", "1"); Press(d, "enter_Click"); }
                            else { if (d.Text != "تسجيل الخروج") said = (string)d.GetType().GetField("msgbox_text", Any).GetValue(d); d.DialogResult = DialogResult.Yes; }
                    };
                    t.Start();
                    Press(m, "Relogin_Click");
                }
                // After the failed read of the employee, the main window must stay hidden and a
                // message must have been shown.
                Assert.False(m.Visible);
            });
            Assert.False(string.IsNullOrEmpty(said));
        }

        [Fact]
        public void TableMove_MovesTheOrderToTheChosenTableAndLogsTheOldOne()
        {
            int sec = Section();
            int t1 = NewTable(sec, "طاولة ن1"), t2 = NewTable(sec, "طاولة ن2");
            // Saves a type 3 table order on the first table.
            int id = SaveOrder(3, t1, db.NewItem("قهوة ن", 10), 2, 10);

            using (table_move f = Show(new table_move(id, t1)))
            {
                // The dialog shows the current table's section; the order is then moved to the
                // second table.
                Assert.Equal("الصالة", Text(f, "section"));
                Pick(f, "sectionsc", "الصالة");
                Pick(f, "tablename", "طاولة ن2");
                Press(f, "bmoveacc_Click");
            }
            Assert.Equal(t2, db.Int("select tableno from orders where orderid=@p0", id));
            // The order's tableno becomes the second table, and a log note naming the first table
            // is written.
            Assert.True(Logged(id, "منقول من طاولة ن1"));
        }

        [Fact]
        public void TableOrderEdit_TakingOneOffALine_SavesTheLessQuantityAndTotal()
        {
            int id = SaveOrder(3, 0, db.NewItem("عصير ت", 5), 3, 5);
            // Three units at 5 saved as a single line.
            editactivetableorders f = Show(new editactivetableorders(id));
            // The form's private row field picks the grid row that mi_mince acts on, so it is set
            // to the first line.
            typeof(editactivetableorders).GetField("row", Any).SetValue(f, 0);
            Press(f, "mi_mince");
            Assert.Equal("2", Grid(f, "Bill_Items_GV").Rows[0].Cells["quantity_col"].Value.ToString());
            // Closing the form writes the change.
            f.Close();

            Assert.Equal(2, db.Int("select sum(outquantity) from orderDetail where orderid=@p0", id));
            // The line drops to 2 and debit to 2 × 5 = 10, and a log records the removed unit.
            Assert.Equal(10, db.Int("select debit from orders where orderid=@p0", id));
            Assert.True(Logged(id, "حذف 1 :وحدة عصير ت  عصير ت"));
        }

        [Fact]
        public void ServicePresenter_OpensOnTheOrdersPresenterAndReturnsTheOnePicked()
        {
            new mndobins().AddingMndob(new Mndob { mndobName = "مقدم أ", notes = "" });
            new mndobins().AddingMndob(new Mndob { mndobName = "مقدم ب", notes = "" });
            int a = db.Int("select mndobid from mndobins where mndobname=@p0", "مقدم أ");
            int b = db.Int("select mndobid from mndobins where mndobname=@p0", "مقدم ب");

            // The constructor takes the order's current presenter and puts it into the static ID.
            // ID is static, so the choice can be read after the form.
            ServicePresenter_Select f = new ServicePresenter_Select(a);
            Assert.Equal(a, ServicePresenter_Select.ID);
            DataGridView g = Get<DataGridView>(f, "addresses");
            // A click on column 1 of the second presenter's row picks it, and save_Click stores
            // its id in ID.
            Press(f, "dataGridView1_CellClick", new DataGridViewCellEventArgs(1, Row(g, "name_col", "مقدم ب")));
            Press(f, "save_Click");
            Assert.Equal(b, ServicePresenter_Select.ID);
        }

        [Fact]
        public void UnknownCaller_PopupShowsTheNumber_AndAddAnswersOk()
        {
            Popup_Call f = new Popup_Call("عميل غير مسجل 0100\nيتصل");
            DialogResult r = DialogResult.None;
            string shown = null;
            // Answer shows the dialog modally and runs the callback on it. The view_alert button
            // must close the popup with OK.
            Answer(() => r = f.ShowDialog(), m => { shown = Text(m, "alert_Text"); Get<Button>(m, "view_alert").PerformClick(); });
            Assert.Equal("عميل غير مسجل 0100\nيتصل", shown);
            Assert.Equal(DialogResult.OK, r);
        }

        [Fact]
        public void KnownCaller_PopupShowsTheCustomer_AndContinueAnswersYes()
        {
            Popup_Customer f = new Popup_Customer("محمد على\nيتصل");
            DialogResult r = DialogResult.None;
            string shown = null;
            // On the known-customer popup, continue_call closes it with Yes.
            Answer(() => r = f.ShowDialog(), m => { shown = Text(m, "alert_Text"); Get<Button>(m, "continue_call").PerformClick(); });
            Assert.Equal("محمد على\nيتصل", shown);
            Assert.Equal(DialogResult.Yes, r);
        }

        [Fact]
        public void CashierOrderChange_OrderOutForDelivery_GoesBackToReadyWithThePassword()
        {
            // Stores the password for cancelling orders out for delivery, then reloads
            // GeneralSetting so the dialog reads the new value.
            db.Exec("update settings set setting=@p0 where branchid=1 and property='PassForCancelOrderForDelivery'", "4321");
            GeneralSetting.Settings = new GeneralSetting().GetSets(Stationdata.BranchID);
            int id = SaveOrder(2, 0, db.NewItem("بيتزا ت", 50), 1, 50);
            // Status 4 with a delivery man assigned is the state in which the back-to-preparing
            // button is shown.
            db.Exec("update orders set orderstatus=4, deliverierid=1 where orderid=@p0", id);

            Cashier_EditTypeSelect f = Show(new Cashier_EditTypeSelect(id, 4));
            Assert.True(Get<Button>(f, "change_stateToPreparing").Visible);
            // The password prompt is answered with the stored value. The order then goes to status
            // 3 and loses its delivery man.
            AnswerAll(() => Press(f, "change_stateToPreparing_Click"), "4321");
            Assert.Equal(3, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(0, db.Int("select deliverierid from orders where orderid=@p0", id));
        }

        [Fact]
        public void CallCenterOrderChange_CancelsAWaitingOrderAndRecordsTheReason()
        {
            int id = SaveOrder(2, 0, db.NewItem("شاورما ت", 30), 2, 30);
            // Status 9 is the state this order is in when cancelled here.
            db.Exec("update orders set orderstatus=9 where orderid=@p0", id);

            EditTypeSelect f = new EditTypeSelect(id);
            // The cancel reason is typed into the dialog. The order must end with status 6, debit
            // 0 and the reason logged.
            AnswerAll(() => Press(f, "CaneclOrder_Click"), "العميل لم يرد");
            Assert.Equal(6, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(0, db.Int("select debit from orders where orderid=@p0", id));
            Assert.True(Logged(id, "العميل لم يرد"));
        }

        [Fact]
        public void RejectReason_ABlankReasonIsRefused_AndAReasonIsRecorded()
        {
            int id = SaveOrder(2, 0, db.NewItem("سلطة ت", 12), 1, 12);
            // Counts the logs before the attempt, so the refusal can be shown to add none.
            int logs = db.Int("select count(*) from custsdatalogs where orderid=@p0", id);
            EnterRejectReason f = Show(new EnterRejectReason(id));
            // A reason of spaces only is refused: a message is answered, the form stays open and
            // no log is written.
            Set(f, "reason", "   ");
            Answer(() => Press(f, "CaneclOrder_Click"), m => m.DialogResult = DialogResult.OK);
            Assert.False(f.IsDisposed);
            Assert.Equal(logs, db.Int("select count(*) from custsdatalogs where orderid=@p0", id));

            Set(f, "reason", "طلب مكرر");
            // A real reason is logged against the order.
            Press(f, "CaneclOrder_Click");
            Assert.True(Logged(id, "طلب مكرر"));
        }

        [Fact]
        public void DeliveryDispatch_SendsTheOrderWithTheChosenDeliveryMan()
        {
            // The employee is given job 1, a job the delivery-man list is expected to offer.
            new employees().SendEmployee(new employee { empname = "طيار سعيد", job_id = 1, branch_id = 1, dateofbirth = DateTime.Today, dateofhiring = DateTime.Today,
                mobile = "", tel = "", status = "", address = "", certification = "", NationalId = "", jobtitle = "", notes = "" });
            int man = db.Int("select empid from employees where empname=@p0", "طيار سعيد");
            int id = SaveOrder(2, 0, db.NewItem("برجر ت", 40), 2, 40);

            CallCenter.ChangeDeliveryMan f = Show(new CallCenter.ChangeDeliveryMan(id, true));
            // The order's total is 2 × 40 = 80.
            Assert.Equal("80", Text(f, "end_sum"));
            Pick(f, "deliveryName", "طيار سعيد");
            // After saving, the order is at status 4, out for delivery, with the chosen employee
            // as its delivery man.
            Answering(() => Press(f, "BsaveDelivery_Click"));
            Assert.Equal(4, db.Int("select orderstatus from orders where orderid=@p0", id));
            Assert.Equal(man, db.Int("select deliverierid from orders where orderid=@p0", id));
        }
    }
}
