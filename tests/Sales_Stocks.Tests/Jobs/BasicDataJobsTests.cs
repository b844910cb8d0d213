// Jobs of the basic-data screens (units, item components, suppliers and barcodes of items, pricing,
// opening balances, customers, cashier-system lists, expense categories), each opened as MainForm
// opens it and driven through its own controls and handlers against the SQL Server stand-in.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test gets a fresh instance of this class, but all of them share one StandIn fixture and
    /// so one database: rows a test adds stay for the tests that follow. Dispose runs after every
    /// test so that edition flags one test switches on are off again before the next.
    /// </summary>
    public class BasicDataJobsTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// Because the database is shared, helpers look rows up by name before creating them, and a
        /// single-row assertion holds only while no other test in this class adds the same kind of
        /// row.
        /// </summary>
        readonly StandIn db;

        public BasicDataJobsTests(StandIn db)
        {
            this.db = db;
            // Runs before every test, since xunit builds a new instance of the class for each one.
            Session.SignIn();
        }

        // the edition flags single tests add stay set (Versions sets only what a licence names)
        public void Dispose()
        {
            // The flags named here are the ones the tests change. Cost control, items suppliers,
            // pricing and loyalty cards are switched on by single tests. The call centre is
            // switched off by the loyalty test. This line puts each back to the value the other
            // tests expect.
            new Versions("cost_control=false;items_suppliers=false;items_Pricing=false;Loyality_Cards=false;callCenter=true");
        }

        // a single-unit sale item made as the program makes it (items.SendItem), its unit of the
        // "no units" class (0)
        int NewItem(string name, double price)
        {
            // The unit is reused when an earlier test already made it. This keeps the name unique
            // in the shared database, and the group lookup below does the same.
            int u = db.Int("select unitid from units where unitname=@p0", "قطعة ب1");
            if (u == 0)
                u = db.Int("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0); select max(unitid) from units", "قطعة ب1");
            int g = db.Int("select groupcode from groups where groupname=@p0", "اصناف ب1");
            if (g == 0)
            {
                // SendGroup's return value is not used, so the new group's code is read back by
                // its name.
                new groups().SendGroup(new group { groupname = "اصناف ب1" });
                g = db.Int("select groupcode from groups where groupname=@p0", "اصناف ب1");
            }
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, unitstype = 0 };
            x.units = new[] { new itemunit { unitid = u, price = price, barcode = "Auto..." } };
            // The value SendItem returns is used by the tests as the item's code, for example in
            // the items table update in the components test.
            return new items().SendItem(x);
        }

        [Fact]
        public void UnitsScreenAddsAUnitAsAMultipleOfItsMainUnit()
        {
            // the base unit of class 1 that database/data.sql ships
            int piece = db.Int("select unitid from units where unitname = @p0 and classid = 1 and refid = unitid", "قطعة");
            // The base unit is the class-1 unit whose refid points at itself. The new unit is
            // expected to refer to it with a quantity of 12.
            using (unitsdata f = Show(new unitsdata()))
            {
                // The class is picked before Add, so the new unit belongs to class 1. The test
                // later checks that classid = 1 in the database.
                Pick(f, "unitstypes", "وحدات عددية");
                Press(f, "add_Click");
                Set(f, "name", "كرتونة");
                Set(f, "qu", "12");
                Pick(f, "refunitn", "قطعة");
                Press(f, "save_Click");

                // Row finds the grid row whose "unit" cell holds the new name. Its "q" and
                // "refunit" cells must show 12 and the base unit's name.
                int r = Row(Grid(f, "unitsd"), "unit", "كرتونة");
                Assert.Equal(12.0, Convert.ToDouble(Grid(f, "unitsd").Rows[r].Cells["q"].Value));
                Assert.Equal("قطعة", Grid(f, "unitsd").Rows[r].Cells["refunit"].Value);
                Assert.Equal(1, db.Int("select count(*) from units where unitname = @p0 and quantity = 12 and refid = @p1 and classid = 1", "كرتونة", piece));
            }
        }

        [Fact]
        public void ShiftsScreenAddsAShiftAndRefusesASecondWithTheSameOrder()
        {
            // Both shifts are given order 2. The second save is expected to be refused, and
            // Answering closes whatever dialog the refusal shows.
            using (shiftsdata f = Show(new shiftsdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "الوردية الصباحية");
                Get<NumericUpDown>(f, "order").Value = 2;
                Set(f, "closepass", "4321");
                Press(f, "save_Click");

                Press(f, "add_Click");
                Set(f, "name", "الوردية المسائية");
                Get<NumericUpDown>(f, "order").Value = 2;
                Answering(() => Press(f, "save_Click"));

                // Exactly one shift is expected. This holds because no other test in this class
                // creates shifts, and it proves that the duplicate order was not saved.
                shift s = Assert.Single(new shifts().GetAllShifts());
                Assert.Equal("الوردية الصباحية", s.shiftname);
                Assert.Equal("4321", s.closepass);
                Assert.Equal("الوردية الصباحية", Grid(f).Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void ExpenseCategoriesScreenAddsAndRenamesACategory()
        {
            using (expenseslistdata f = Show(new expenseslistdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "كهرباء");
                Press(f, "save_Click");
                // Clicking column 2 of the new row loads that category into the edit fields. The
                // next save therefore renames it instead of adding a second one.
                int r = Row(Grid(f), 1, "كهرباء");
                Cell(f, "dataGridView1", 2, r);
                Set(f, "name", "كهرباء ومياه");
                Press(f, "save_Click");

                // StartsWith matches both the old and the new name. Finding a single match shows
                // the rename replaced the row rather than adding another.
                ExpenseList e = Assert.Single(new expenseslists().GetExpenseLists(), x => x.expenselist.StartsWith("كهرباء"));
                Assert.Equal("كهرباء ومياه", e.expenselist);
                Assert.Equal(e.expenselisttid, Grid(f).Rows[Row(Grid(f), 1, "كهرباء ومياه")].Cells[0].Value);
            }
        }

        [Fact]
        public void CashBoxOpeningBalanceScreenSetsTheBoxBalance()
        {
            using (BanksSartValue f = Show(new BanksSartValue()))
            {
                // Column 1 holds the box name and column 0 its id. Clicking column 3 opens the row
                // for editing its opening balance.
                int r = Row(Grid(f), 1, "الخزينة الرئيسية");
                int id = Convert.ToInt32(Grid(f).Rows[r].Cells[0].Value);
                Cell(f, "dataGridView1", 3, r);
                Set(f, "balance", "2500");
                Press(f, "save_Click");

                banks b = new banks();
                Assert.Equal(2500, b.GetBank_Startvalue(id).StartValue);
                // The balance equals the opening value of 2500 only because no test in this class
                // posts moves to the main box.
                Assert.Equal(2500, b.GetBankBalance(id));
                // The grid is searched again because saving reloads it. Column 2 then shows the
                // new balance.
                Assert.Equal(2500.0, Convert.ToDouble(Grid(f).Rows[Row(Grid(f), 1, "الخزينة الرئيسية")].Cells[2].Value));
            }
        }

        [Fact]
        public void CustomersScreenAddsACustomerAndFindsHimByName()
        {
            using (customersdata f = Show(new customersdata()))
            {
                Press(f, "add_Click");
                Set(f, "name", "محمود عبد الله");
                Set(f, "mobile", "01001234567");
                Set(f, "address", "شارع النيل");
                Press(f, "save_Click");

                customer c = new customers().Getcustomers().Single(x => x.Custname == "محمود عبد الله");
                Assert.Equal("01001234567", c.mobile);
                Assert.Equal(0, c.cust_groupid);
                Assert.False(c.ByBill_Payment);
                // Typing part of the name into the search box filters the grid down to the one
                // matching customer. Column 0 holds the id and column 5 the address.
                Set(f, "searchtext", "عبد الله");
                DataGridViewRow row = Assert.Single(Rows(f, "dataGridView1"));
                Assert.Equal(c.Custid, row.Cells[0].Value);
                Assert.Equal("شارع النيل", row.Cells[5].Value);
            }
        }

        [Fact]
        public void SuppliersOpeningBalanceScreenSavesWhatIsOwedToTheSupplier()
        {
            int id = new suppliers().SendSupplier(new supplier { suppname = "مورد الدلتا", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            using (SuppliersSartValue f = Show(new SuppliersSartValue()))
            {
                // The supplier's row is found by the id SendSupplier returned, in column 0. Column
                // 4 is clicked to edit the opening balance.
                int r = Row(Grid(f), 0, id);
                Cell(f, "dataGridView1", 4, r);
                Set(f, "credit", "750");
                Press(f, "save_Click");

                supplier s = new suppliers().GetsupplierData(id);
                // The 750 entered as credit must land in credit only, with debit left at 0. The
                // grid then shows them in columns 2 and 3.
                Assert.Equal(750, s.credit);
                Assert.Equal(0, s.debit);
                r = Row(Grid(f), 0, id);
                Assert.Equal(750.0, Convert.ToDouble(Grid(f).Rows[r].Cells[2].Value));
                Assert.Equal(0.0, Convert.ToDouble(Grid(f).Rows[r].Cells[3].Value));
            }
        }

        [Fact]
        public void ItemBarcodesScreenAddsAnExtraBarcodeToTheItemsUnit()
        {
            int code = NewItem("عصير مانجو ب1", 15);
            using (Itemsbarcodes f = Show(new Itemsbarcodes()))
            {
                // The row is found through the column named "groupcode", which holds the item's
                // code in this grid.
                Cell(f, "dataGridView1", "edit", Row(Grid(f), "groupcode", code));
                Set(f, "barcode", "6221234567890");
                Press(f, "AddToStock_Click");

                item it = new items().GetItemunitsUnmainBarcodes(code);
                itemunit u = Assert.Single(it.units);
                Assert.Equal("6221234567890", u.barcode);
                // The extra barcode must hang off the item's own first unit. It is compared
                // through unitcode.
                Assert.Equal(new items().GetItem(code).units[0].unitcode, u.unitcode);
                DataGridViewRow row = Assert.Single(Rows(f, "Stock_Qs_GV"));
                Assert.Equal("6221234567890", row.Cells["barcode_col"].Value);
                Assert.False(new items().AunmainBarcode("6221234567890"));
            }
        }

        [Fact]
        public void SurveyScreenAddsAMenuAndAnItemUnderIt()
        {
            using (SurveyData f = Show(new SurveyData()))
            {
                // A menu item is saved with the "menu" choice. The second item uses "subMenu" and
                // names the first as its parent through the departname list.
                Press(f, "add_Click");
                Get<RadioButton>(f, "menu").Checked = true;
                Set(f, "name", "جودة الخدمة");
                Press(f, "save_Click");

                Press(f, "add_Click");
                Get<RadioButton>(f, "subMenu").Checked = true;
                Pick(f, "departname", "جودة الخدمة");
                Set(f, "name", "سرعة التوصيل");
                Press(f, "save_Click");

                Surveys s = new Surveys();
                SurveyItem menu = s.GetAllSurveyItems().Single(x => x.SurveyItemName == "جودة الخدمة");
                // A top-level menu has SurveyMenuID 0. Its children are then listed by passing its
                // SurveyItemCode.
                Assert.Equal(0, menu.SurveyMenuID);
                SurveyItem item = Assert.Single(s.GetDepartAllSurveyItems(menu.SurveyItemCode));
                Assert.Equal("سرعة التوصيل", item.SurveyItemName);
                Assert.Equal("جودة الخدمة", Grid(f).Rows[Row(Grid(f), 1, "سرعة التوصيل")].Cells[2].Value);
            }
        }

        [Fact]
        public void CallCenterListsScreenAddsAComplaintItem()
        {
            using (CallCenterData f = Show(new CallCenterData()))
            {
                Press(f, "add_Click");
                // The complaints group "شكاوى" is picked by name and is not created by the test.
                // The item is then read back from list 1, the group number the grid's column 2 is
                // expected to show.
                Pick(f, "servicegroup", "شكاوى");
                Set(f, "serviceitem", "تأخر الطلب");
                Press(f, "save_Click");

                ServiceItem s = Assert.Single(new callcenterdatas().GetListAllExpenses(1), x => x.serviceitem == "تأخر الطلب");
                int r = Row(Grid(f), 3, "تأخر الطلب");
                Assert.Equal(s.serviceitemid, Grid(f).Rows[r].Cells[0].Value);
                Assert.Equal("شكاوى", Grid(f).Rows[r].Cells[1].Value);
                Assert.Equal(1, Grid(f).Rows[r].Cells[2].Value);
            }
        }

        [Fact]
        public void ItemsSuppliersScreenLinksAnItemToTheChosenSupplier()
        {
            // The flag is appended to the current edition text, and Dispose turns it off again.
            Session.SignIn(Session.Edition + ";items_suppliers=true");
            int code = NewItem("زيت ذرة ب1", 40);
            int supp = new suppliers().SendSupplier(new supplier { suppname = "مورد الزيوت", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            using (Items_Suppliers f = Show(new Items_Suppliers()))
            {
                Pick(f, "suppname", "مورد الزيوت");
                // The item is chosen through SelectedValue with the item code, not by its text.
                Get<ComboBox>(f, "itemslist").SelectedValue = code;
                Answering(() => Press(f, "addItemSupp_Click"));

                Assert.True(new items_supplier().AItemSupplier(code, supp));
                DataGridViewRow row = Assert.Single(Rows(f, "itemSuppsGV"));
                Assert.Equal(code, Convert.ToInt32(row.Cells["ecode"].Value));
                Assert.Equal("زيت ذرة ب1", row.Cells["ename"].Value);
            }
        }

        [Fact]
        public void KitchenItemsScreenAssignsAnItemToTheChosenKitchen()
        {
            int code = NewItem("شاورما ب1", 35);
            kitchens k = new kitchens();
            k.SendKitchen(new kitchen { kitchenname = "مطبخ المشويات", notes = "" });
            int kid = k.GetAllKitchens().Single(x => x.kitchenname == "مطبخ المشويات").kitchenid;
            using (KitchenItems f = Show(new KitchenItems()))
            {
                Pick(f, "kitchen", "مطبخ المشويات");
                Pick(f, "itemslist", "شاورما ب1");
                Press(f, "addItemtokitchen_Click");

                // HasKitchen checks the saved link between the item code and the kitchen id read
                // back by name.
                Assert.True(new kitchen_items().HasKitchen(code, kid));
                DataGridViewRow row = Assert.Single(Rows(f, "dataGridView1"));
                Assert.Equal(code, row.Cells[0].Value);
                Assert.Equal("شاورما ب1", row.Cells[1].Value);
            }
        }

        [Fact]
        public void KitchenPrintersScreenSetsTheKitchensPrinterOfTheBranch()
        {
            kitchens k = new kitchens();
            k.SendKitchen(new kitchen { kitchenname = "مطبخ الحلويات", notes = "" });
            int kid = k.GetAllKitchens().Single(x => x.kitchenname == "مطبخ الحلويات").kitchenid;
            using (kitchensPrintersdata f = Show(new kitchensPrintersdata()))
            {
                Press(f, "add_Click");
                // Branch 1 is picked by its name, "الفرع الرئيسى". The printer "طابعة الكاشير" is
                // expected to exist already among the cashier printers.
                Pick(f, "branch", "الفرع الرئيسى");
                Pick(f, "kitchenname", "مطبخ الحلويات");
                Pick(f, "printername", "طابعة الكاشير");
                Press(f, "save_Click");

                kitchenPrinter p = Assert.Single(new kitchensPrinters().GetAllkitchenPrinters(), x => x.kitchenid == kid);
                Assert.Equal(1, p.branchid);
                // The kitchen printer must store the cashier printer's code, looked up by its
                // name.
                Assert.Equal(new CashierPrinters().GetAllCashierPrinters().Single(x => x.PrinterName == "طابعة الكاشير").PrinterCode, p.Printercode);
                DataGridViewRow row = Rows(f, "dataGridView1").Single(r => r.Cells[2].Value as string == "مطبخ الحلويات");
                Assert.Equal("الفرع الرئيسى", row.Cells[1].Value);
                Assert.Equal("طابعة الكاشير", row.Cells[3].Value);
            }
        }

        [Fact]
        public void DeliveryCustomersScreenSavesACustomerWithHisAddress()
        {
            deliveryareas da = new deliveryareas();
            da.SendArea(new DeliveryArea { areaname = "المعادى ب1", deliveryCost = 10, branchid = 1 });
            int area = da.GetAllAreas().Single(x => x.areaname == "المعادى ب1").Areacode;
            using (Delivry_CustomersData f = Show(new Delivry_CustomersData()))
            {
                Press(f, "add_Click");
                Set(f, "name", "هانى سمير");
                Set(f, "tel1", "0223456789");
                Pick(f, "areaname", "المعادى ب1");
                Set(f, "address_", "12 شارع 9");
                // the call centre's survey of a new customer opens; the user closes it
                Answering(() => Press(f, "save_Click"));

                // After the save, the "code" box holds the new customer's id. That id is used to
                // read the customer and his single address.
                int id = int.Parse(Text(f, "code"));
                Delivry_Customer c = new Delivry_Customers().GetCustomer(id);
                Assert.Equal("هانى سمير", c.custname);
                Assert.Equal("0223456789", c.tel1);
                Assert.Equal(area, Assert.Single(c.ALL_address).areacode);
                Assert.Equal("12 شارع 9", c.ALL_address[0].address);
                int r = Row(Grid(f), "groupname", "هانى سمير");
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows[r].Cells["custcode"].Value));
            }
        }

        [Fact]
        public void TablesScreenAddsATableToASectionOfTheBranch()
        {
            new sections().SendSection(new section { sectionname = "الصالة ب1", branchid = 1, notes = "" });
            using (tablesdata f = Show(new tablesdata()))
            {
                Press(f, "add_Click");
                Pick(f, "branch", "الفرع الرئيسى");
                Pick(f, "sectionname", "الصالة ب1");
                Set(f, "name", "طاولة 5");
                Get<NumericUpDown>(f, "chairs").Value = 4;
                Press(f, "save_Click");

                table t = new tables().GetAllTables().Single(x => x.tablename == "طاولة 5");
                Assert.Equal(new sections().GetBranchSections(1).Single(x => x.sectionname == "الصالة ب1").sectionid, t.sectionid);
                Assert.Equal(4, t.chairs);
                // Stars are not set on the screen, so 1 is the value the save is expected to
                // store.
                Assert.Equal(1, t.stars);
                DataGridViewRow row = Grid(f).Rows[Row(Grid(f), 4, "طاولة 5")];
                Assert.Equal("الصالة ب1", row.Cells[2].Value);
                Assert.Equal("الفرع الرئيسى", row.Cells[1].Value);
            }
        }

        [Fact]
        public void ComponentsScreenSavesTheRawMaterialsOfACompositeItem()
        {
            Session.SignIn(Session.Edition + ";cost_control=true");
            // Sale_Stock keeps the edition it read at its first use: a composite item (cost control)
            // or else a manufactured one is what the screen lists.
            bool composite = Sale_Stock.CostControlSystem;
            int raw = NewItem("دقيق ب1", 20);
            int code = NewItem("فطيرة ب1", 30);
            // Exactly one of the two flags is set on the item, the one matching CostControlSystem.
            // The item then appears in whichever list the screen shows.
            db.Exec("update items set compound = @p0, Synthesis_item = @p1 where itemcode = @p2", composite, !composite, code);
            using (componentsdata f = Show(new componentsdata()))
            {
                // The order of steps matters. The item's compound row is selected first, then Edit
                // opens it, then New starts a component. The raw item is picked by its code, its
                // quantity of 0.25 is saved, and the compound's own quantity and unit are set
                // before the final save.
                Cell(f, "compoundsGV", 0, Row(Grid(f, "compoundsGV"), 0, code));
                Press(f, "edit_Click");
                Press(f, "newcompontent_Click");
                Cell(f, "itemsGV", "itemname_col", Row(Grid(f, "itemsGV"), "itemcode_col", raw));
                Set(f, "quantitytxt", "0.25");
                Press(f, "savecompontent_Click");
                Set(f, "rq", "1");
                Pick(f, "runitname", "قطعة ب1");
                Press(f, "save_Click");

                compound c;
                // The compound code is found from the item code. GetComponund returns the parts
                // and, through c, the compound itself.
                itemcompontent part = Assert.Single(new items().GetComponund(new items().GetCompoundcode_by_ItemCode(code), out c));
                Assert.Equal(raw, part.itemcode);
                Assert.Equal(0.25, part.quantity);
                Assert.Equal(1, c.quantity);
                Assert.Equal("دقيق ب1", Assert.Single(Rows(f, "compontentsGV")).Cells[2].Value);
            }
        }

        [Fact]
        public void PricingScreenSetsTheMinimumPriceAPercentAboveCost()
        {
            Session.SignIn(Session.Edition + ";items_Pricing=true");
            int code = NewItem("شاى ب1", 12);
            // This gives the item a cost of 8, the base the percentage is applied to.
            new items().SetItemNetprice(code, 8, 1);
            using (Items_Pricing f = Show(new Items_Pricing()))
            {
                Press(f, "show_all_Click");
                Get<RadioButton>(f, "editMinium").Checked = true;
                // With changeByPercent checked, the 25 in the price box is read as a percentage,
                // and editMinium makes the minimum price the one that changes. AnswerYes confirms
                // the prompt that Set shows.
                Get<CheckBox>(f, "changeByPercent").Checked = true;
                Set(f, "price", "25");
                AnswerYes(() => Press(f, "set_miniumPrice_Click"));

                // cost 8 + 25 % = 10
                Assert.Equal(10, new items().GetItem(code).units[0].Minprice);
            }
        }

        [Fact]
        public void LoyaltyCustomersScreenSavesACustomerWithHisCard()
        {
            // The call centre is switched off and loyalty cards on. The Replace changes the text
            // only where it holds "callCenter=true", which is how Dispose leaves it.
            Session.SignIn(Session.Edition.Replace("callCenter=true", "callCenter=false") + ";Loyality_Cards=true");
            CardsCategories cc = new CardsCategories();
            cc.SendCardsCategory(new CardsCategory { CardsCategoryname = "الفضية ب1", notes = "" });
            int cat = cc.GetAllCardsCategorys().Single(x => x.CardsCategoryname == "الفضية ب1").CardsCategoryid;
            using (CustomersCardsDataFrm f = Show(new CustomersCardsDataFrm()))
            {
                Press(f, "add_Click");
                Set(f, "name", "سلوى كمال");
                Set(f, "tel1", "01112223334");
                Pick(f, "ECardCategory", "الفضية ب1");
                Set(f, "card_no", "100200");
                Press(f, "save_Click");

                // The "code" box holds the new customer's id after the save. The customer and his
                // card are read back under that id.
                int id = int.Parse(Text(f, "code"));
                Assert.Equal("سلوى كمال", new Delivry_Customers().GetCustomer(id).custname);
                LoyalityCard card = Assert.Single(new LoyalityCards().GetCustLoyalityCards(id));
                Assert.Equal("100200", card.LoyalityCardNo);
                Assert.Equal(cat, card.CardsCategoryid);
                DataGridViewRow row = Assert.Single(Rows(f, "Cards_GV"));
                Assert.Equal("الفضية ب1", row.Cells["cardcategory_col"].Value);
            }
        }
    }
}
