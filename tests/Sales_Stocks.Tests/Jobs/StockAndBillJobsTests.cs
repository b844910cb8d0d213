// Jobs of the stock, purchase, sale and voucher screens (expense items, stock documents, stock
// balances, purchase and sale bills, supplier and customer vouchers), each opened as MainForm
// opens it and driven through its own controls and handlers against the SQL Server stand-in with
// the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// Each test makes its own items, suppliers and customers under names no other test uses, fills
    /// a screen through the Ui helpers, then checks stock and balances through the DAL or direct
    /// queries. The class fixture shares one database across all tests here, so lookups either
    /// filter by the names a test created or take the newest row (max id) straight after the insert
    /// that made it.
    /// </summary>
    public class StockAndBillJobsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public StockAndBillJobsTests(StandIn db)
        {
            this.db = db;
            // xUnit builds a new instance for every test, so this sign-in runs before each one.
            // Tests that need a feature switched on sign in again, with a setting appended to
            // Session.Edition.
            Session.SignIn();
            // What MainForm.Edition sets before any bill screen opens (the edition has a cashier printer).
            Sale_Stock.print_papers = new string[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
        }

        #region helpers

        /// <summary>An item sold by a unit of its own (one piece), added through the item screen's DAL; returns its code.</summary>
        static int NewItem(string name, double price)
        {
            // The unit name carries the item's name so that the Single lookup below matches
            // exactly one unit of class 1. Reusing an item name in the shared database would make
            // Single throw.
            string unitname = "قطعة " + name;
            new units().send(new unit { unitname = unitname, classid = 1, quantity = 1 });
            int piece = new units().getunits(1).Single(u => u.unitname == unitname).id;
            // All four prices are set to the same value, so any price the screens pick for the
            // piece unit is the one the test passed; SendItem returns the new item's code.
            return new items().SendItem(new item
            {
                itemname = name, item_note = "", sales = true,
                units = new[] { new itemunit { unitid = piece, price = price, hprice = price, tprice = price, custprice = price, barcode = "Auto..." } }
            });
        }

        /// <summary>
        /// Reads the dunitid column of the item's row; bill lines use it as the unit, which for
        /// items from NewItem is the one-piece unit.
        /// </summary>
        int UnitOf(int code)
        {
            return db.Int("select dunitid from items where itemcode=@p0", code);
        }

        /// <summary>Bought into the main store (1) from a new supplier on a purchase bill, as the purchase screen saves it; returns the bill's number.</summary>
        int Buy(int code, double quantity, double price)
        {
            // A fresh supplier for each purchase, so max(suppid) on the next line is that
            // supplier, provided nothing else inserts a supplier in between.
            new suppliers().SendSupplier(new supplier { suppname = "مورد " + code, tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select max(suppid) from suppliers");
            // The bill total is quantity times price, e.g. Buy(code, 10, 200) saves a billsum of
            // 2000 with one line of 10 at 200.
            SuppProcess bill = new SuppProcess { suppid = supp, processid = (int)processes.PurchaseBill, edate = DateTime.Today, billsum = quantity * price, notes = "" };
            new purchases().Send_bill(bill, new[] { new BillItem { itemcode = code, unitid = UnitOf(code), stockid = 1, quantity = quantity, price = price, netprice = price } });
            // Every bill of this supplier was made by this call, so the largest billno among its
            // account rows is the bill just saved.
            return db.Int("select max(billno) from suppliersaccounts where supplierid=@p0", supp);
        }

        /// <summary>
        /// Quantity of the item in one store as items reports it, with the third argument 0; for
        /// NewItem items this is a count in pieces.
        /// </summary>
        static double Stock(int code, int store)
        {
            return new items().GetItem_Stock_Expires_onestock(code, store, 0);
        }

        /// <summary>An item line typed into a stock document screen: item, quantity, price, then the add button.</summary>
        static void Line(Form f, int code, string quantity, string price)
        {
            // Fields are filled in the same order a user would fill them: item, price, then
            // quantity. Only after that is the add handler called directly by name.
            Get<ComboBox>(f, "itemslist").SelectedValue = code;
            Set(f, "price", price);
            TextBox q = Get<TextBox>(f, "quantitytxt");
            q.Focus();
            q.Text = quantity;
            Press(f, "savecompontent_Click");
        }

        /// <summary>An item line entered on the sale bill the way the cashier does it: pick the item, type the quantity, F3.</summary>
        static void SaleLine(Saleing f, int code, string quantity)
        {
            Get<ComboBox>(f, "itemslist").SelectedValue = code;
            TextBox q = Get<TextBox>(f, "quantitytxt");
            q.Focus();
            q.Text = quantity;
            // The cashier's F3 is delivered by calling the form's purchasing_KeyDown handler with
            // the form itself as the sender.
            Press(f, "purchasing_KeyDown", new KeyEventArgs(Keys.F3), f);
        }

        #endregion

        [Fact]
        public void ExpenseItemsScreenAddsAnItemToItsCategoryAndFiltersByCategory()
        {
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = "مصروفات إدارية" });
            new expenseslists().SendExpenseList(new ExpenseList { expenselist = "مصروفات نقل" });
            using (expensesdata f = Show(new expensesdata()))
            {
                // add_Click is pressed before any field is filled, putting the screen into entry
                // of a new expense.
                Press(f, "add_Click");
                Set(f, "expensename", "إيجار المحل");
                Pick(f, "expenselist", "مصروفات إدارية");
                Press(f, "save_Click");

                // The name was created here, so Single finds exactly this expense; its expenselist
                // must be the category picked on the screen.
                expense x = new expensesdatas().GetAllExpenses().Single(e => e.Expense == "إيجار المحل");
                Assert.Equal("مصروفات إدارية", x.expenselist);
                // The filter combo reloads the grid, so a category with no expenses shows no rows.
                // The saved category shows exactly the new one, with the name in cell 3.
                Pick(f, "sexpenselist", "مصروفات نقل");
                Assert.Equal(0, Grid(f).Rows.Count);
                Pick(f, "sexpenselist", "مصروفات إدارية");
                DataGridViewRow r = Assert.Single(Grid(f).Rows.Cast<DataGridViewRow>());
                Assert.Equal("إيجار المحل", r.Cells[3].Value);
            }
        }

        [Fact]
        public void SupplierPaymentVoucherPaysTheSupplierOutOfTheCashBox()
        {
            new suppliers().SendSupplier(new supplier { suppname = "مورد السداد", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // Looked up by the unique name rather than max(suppid), since SendSupplier is not read
            // for an id here.
            int supp = db.Int("select suppid from suppliers where suppname=@p0", "مورد السداد");
            new suppliers().SaveStartValue(new supplier { suppid = supp, credit = 300, notes = "" });
            new banks().SaveStartValue(Stationdata.DBankID, 500);
            // The balance is read after the start value is saved, so the final check measures only
            // this voucher's effect.
            double before = new banks().GetBankBalance(Stationdata.DBankID);
            using (SuppCash f = Show(new SuppCash()))
            {
                Pick(f, "suppid", supp);
                // The screen shows the full 300 owed as total_sum and the remainder as change: 300
                // - 120 = 180.
                Assert.Equal("300", Text(f, "total_sum"));
                Set(f, "paid", "120");
                Assert.Equal("180", Text(f, "change"));
                Press(f, "save_Click");
            }
            // still owed: 300 - 120
            Assert.Equal(180, new suppliers().GetsupplierData(supp).Fcredit);
            // The voucher is written into suppliersaccounts as a row with processid 11, whose
            // debit is the amount paid.
            Assert.Equal(120, db.Int("select debit from suppliersaccounts where supplierid=@p0 and processid=11", supp));
            // Paying the supplier takes the 120 out of the default cash box Stationdata.DBankID.
            Assert.Equal(before - 120, new banks().GetBankBalance(Stationdata.DBankID));
        }

        [Fact]
        public void CustomerReceiptVoucherCollectsTheDebtIntoTheCashBox()
        {
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل التحصيل", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            new customers().SaveStartValue(new customer { Custid = cust, debit = 250, notes = "" });
            double before = new banks().GetBankBalance(Stationdata.DBankID);
            using (CustCash f = Show(new CustCash()))
            {
                // The customer is chosen by setting the combo's SelectedValue to the id
                // Sendcustomer returned.
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Assert.Equal("ايصال قبض من عميل", Get<Label>(f, "title").Text);
                Assert.Equal("250", Text(f, "total_sum"));
                Set(f, "paid", "100");
                // The debt of 250 less the 100 typed gives a change of 150.
                Assert.Equal("150", Text(f, "change"));
                Press(f, "save_Click");
            }
            // still owed: 250 - 100
            Assert.Equal(150, new customers().GetcustomerData(cust).Fdebit);
            // Collecting from the customer raises the default cash box by the amount paid, the
            // reverse of the supplier voucher above.
            Assert.Equal(before + 100, new banks().GetBankBalance(Stationdata.DBankID));
        }
            [Fact]
        public void StockTransferSendsTheQuantityOutOfTheMainStoreToAnother()
        {
            int code = NewItem("مروحة", 300);
            Buy(code, 10, 200);
            new stocks().SendStock(new stock { stockname = "مخزن الفرع الثانى", branchid = 1 });
            int store2 = new stocks().GetAllstocks().Single(x => x.stockname == "مخزن الفرع الثانى").stockid;
            using (Transfer f = Show(new Transfer()))
            {
                // Stores are chosen by writing the store id as text into each combo. The main
                // store is 1, and store2 is the id of the store created above.
                Get<ComboBox>(f, "outstockid").Text = "1";
                Get<ComboBox>(f, "instockid").Text = store2.ToString();
                Line(f, code, "4", "200");
                // The added line appears once in the grid; saving empties the grid, which shows
                // that the document was stored and the screen cleared.
                Assert.Equal(1, Grid(f, "Bill_Items_GV").Rows.Count);
                Press(f, "save_Click");
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            // out of the main store at once; the other store gets it when it receives the transfer
            Assert.Equal(6, Stock(code, 1));
            Assert.Equal(0, Stock(code, store2));
            // The newest transfer from store 1 to store2 is the one just saved; its detail row
            // holds the 4 sent.
            int no = db.Int("select max(processno) from transfer where instockid=@p0 and outstockid=1", store2);
            Assert.Equal(4, db.Int("select quantity from transfereDetail where processno=@p0 and itemcode=@p1", no, code));
        }

        [Fact]
        public void StockAdjustmentAddsTheSurplusFoundToTheStore()
        {
            int code = NewItem("مكواة", 150);
            Buy(code, 10, 100);
            // Taswya(false) opens the adjustment document; index 1 of Ajaz_Zyda is the choice
            // whose total appears in zyda_sum.
            using (Taswya f = Show(new Taswya(false)))
            {
                Get<ComboBox>(f, "stockid").Text = "1";
                Get<ComboBox>(f, "Ajaz_Zyda").SelectedIndex = 1;
                Line(f, code, "2", "100");
                // surplus 2 x 100
                Assert.Equal("200", Text(f, "zyda_sum"));
                Press(f, "save_Click");
            }
            // 10 bought plus the surplus of 2 gives 12.
            Assert.Equal(12, Stock(code, 1));
        }

        [Fact]
        public void DamagedGoodsDocumentWritesTheQuantityOffTheStore()
        {
            int code = NewItem("خلاط", 250);
            Buy(code, 10, 180);
            // Taswya(true) opens the same screen as the damaged-goods document, so it has a
            // different title and no Ajaz_Zyda choice is made.
            using (Taswya f = Show(new Taswya(true)))
            {
                Assert.Equal("محضر اصناف تالفة", Get<Label>(f, "title").Text);
                Get<ComboBox>(f, "stockid").Text = "1";
                Line(f, code, "3", "180");
                // 3 at 180 gives 540 in ajaz_sum, the total that takes quantity off the store.
                Assert.Equal("540", Text(f, "ajaz_sum"));
                Press(f, "save_Click");
            }
            // 10 - 3 = 7 left. The newest taswya row carries processid 9, which tells it apart
            // from the plain adjustment.
            Assert.Equal(7, Stock(code, 1));
            Assert.Equal(9, db.Int("select processid from taswya where processno=(select max(processno) from taswya)"));
        }

        [Fact]
        public void StockBalancesScreenPrintsTheStoresBalances()
        {
            int code = NewItem("سخان", 900);
            Buy(code, 5, 700);
            using (Stock_jard f = Show(new Stock_jard()))
            {
                Get<ComboBox>(f, "stockid").Text = "1";
                // Printouts.Printed runs the button press and returns the stockjard_rep report it
                // produced; Rows then reads that report's stockjardrpt table.
                ReportClass rep = Printouts.Printed<Reports.stocks.stockjard_rep>(() => Press(f, "showreport_Click"));
                DataRow r = Printouts.Rows(rep, "stockjardrpt").Single(x => Convert.ToInt32(x["itemcode"]) == code);
                // The report's q column holds the quantity as text, and stockname holds the branch
                // name and the store name joined by a newline.
                Assert.Equal("5", r["q"]);
                Assert.Equal("الفرع الرئيسى\nالمخزن الرئيسى", r["stockname"]);
            }
        }

        [Fact]
        public void PurchaseBillPutsTheItemsInStockAndOwesTheSupplier()
        {
            int code = NewItem("غسالة", 4000);
            new suppliers().SendSupplier(new supplier { suppname = "مورد الأجهزة", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int supp = db.Int("select suppid from suppliers where suppname=@p0", "مورد الأجهزة");
            using (purchasing f = Show(new purchasing()))
            {
                // The supplier comes from the new row; the store is set by id text as on the other
                // stock screens.
                Pick(f, "suppid", supp);
                Get<ComboBox>(f, "stockid").Text = "1";
                Line(f, code, "3", "3000");
                // 3 at 3000 gives a bill_sum of 9000, and subtracting 500 gives an end_sum of
                // 8500, which is what the supplier is owed.
                Assert.Equal("9000", Text(f, "bill_sum"));
                Set(f, "substracted", "500");
                Assert.Equal("8500", Text(f, "end_sum"));
                Press(f, "save_Click");
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            Assert.Equal(3, Stock(code, 1));
            Assert.Equal(8500, new suppliers().GetsupplierData(supp).Fcredit);
        }

        [Fact]
        public void PurchaseReturnAgainstItsBillTakesTheItemsOutAndLowersTheDebt()
        {
            int code = NewItem("ثلاجة", 6000);
            int billno = Buy(code, 10, 50);
            // Buy just added a supplier, so the newest supplier id is the one on bill billno.
            int supp = db.Int("select max(suppid) from suppliers");
            using (purchasingRetrun f = Show(new purchasingRetrun()))
            {
                Pick(f, "suppid", supp);
                // The return names the bill it returns against.
                Set(f, "bill_no", billno.ToString());
                Get<ComboBox>(f, "stockid").Text = "1";
                Line(f, code, "4", "50");
                // 4 returned at 50 gives 200.
                Assert.Equal("200", Text(f, "end_sum"));
                Press(f, "save_Click");
            }
            Assert.Equal(6, Stock(code, 1));
            // owed 500 for the bill, less 200 returned
            Assert.Equal(300, new suppliers().GetsupplierData(supp).Fcredit);
        }

        [Fact]
        public void SalesReturnAgainstItsBillPutsTheItemsBackAndLowersTheCustomersDebt()
        {
            int code = NewItem("تلفاز", 40);
            Buy(code, 10, 30);
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل المرتجع", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // The sold line is saved through the Sales DAL rather than the screen. It is 5 at 40
            // with a unitnetprice of 30, which is the purchase price used by Buy.
            SaleBill_Item sold = new SaleBill_Item { compoundid = code, unitid = UnitOf(code), stockid = 1, quantity = 5, price = 40, netprice = 40, unitnetprice = 30 };
            // billsum 200 is 5 x 40. Print_Papers.none is passed as the paper choice, and the
            // returned bill number is what the return screen is given.
            int billno = new Sales().Send_bill(new CustProcess { Custid = cust, processid = (int)processes.SaleBill, edate = DateTime.Today, worth_date = DateTime.Today, billsum = 200, notes = "" },
                new[] { sold }, (int)Print_Papers.none);
            using (saleingRetrun f = Show(new saleingRetrun()))
            {
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Set(f, "bill_no", billno.ToString());
                Get<ComboBox>(f, "stockid").Text = "1";
                Line(f, code, "2", "40");
                Assert.Equal("80", Text(f, "end_sum"));
                Press(f, "save_Click");
            }
            // 10 bought, 5 sold and 2 returned gives 7.
            Assert.Equal(7, Stock(code, 1));
            // owed 200 for the bill, less 80 returned
            Assert.Equal(120, new customers().GetcustomerData(cust).Fdebit);
        }

        [Fact]
        public void StockCountSetsTheStoreToTheCountedQuantity()
        {
            int code = NewItem("مدفأة", 500);
            Buy(code, 10, 350);
            using (Jard f = Show(new Jard()))
            {
                Get<ComboBox>(f, "stockid").Text = "1";
                // 8 counted in a store that holds 10.
                Line(f, code, "8", "350");
                Press(f, "save_Click");
                // The grid empties on save, as on the other stock documents.
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            // 2 short of the 10 bought: the count's adjustment takes them out
            Assert.Equal(8, Stock(code, 1));
            // The count is stored as an adjustment in taswyastock whose q values sum to the
            // difference, 8 - 10 = -2.
            Assert.Equal(-2, db.Int("select sum(q) from taswyastock where itemcode=@p0", code));
        }

        [Fact]
        public void CashSaleBillTakesTheItemsOutOfStockAndThePaymentIntoTheCashBox()
        {
            int code = NewItem("كشاف", 25);
            Buy(code, 10, 15);
            double before = new banks().GetBankBalance(Stationdata.DBankID);
            // Saleing(true) is the cash sale bill: no customer is picked, and the payment goes to
            // the cash box.
            using (Saleing f = Show(new Saleing(true)))
            {
                SaleLine(f, code, "4");
                // 4 at the piece price of 25 gives 100.
                Assert.Equal("100", Text(f, "end_sum"));
                // the save reminds the cashier of the amount to collect
                Answering(() => Press(f, "save_Click"));
                Assert.Equal(0, Grid(f, "Bill_Items_GV").Rows.Count);
            }
            // Report windows opened by the save are closed before the checks, so they do not stay
            // open into later tests.
            Printouts.CloseReports();
            Assert.Equal(6, Stock(code, 1));
            Assert.Equal(before + 100, new banks().GetBankBalance(Stationdata.DBankID));
        }

        [Fact]
        public void CustomerSaleBillOnCreditChargesTheCustomer()
        {
            int code = NewItem("شاحن", 60);
            Buy(code, 10, 40);
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل الآجل", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // Saleing(false) named CustSaleBill is the customer bill. Picking a customer sets
            // pay_method to the credit choice checked below.
            using (Saleing f = Show(new Saleing(false) { Name = "CustSaleBill" }))
            {
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Assert.Equal("آجل", Get<ComboBox>(f, "pay_method").Text);
                SaleLine(f, code, "3");
                // 3 at 60 gives 180, charged to the customer's debit rather than paid into the
                // cash box.
                Assert.Equal("180", Text(f, "end_sum"));
                Press(f, "save_Click");
            }
            Printouts.CloseReports();
            Assert.Equal(7, Stock(code, 1));
            Assert.Equal(180, new customers().GetcustomerData(cust).Fdebit);
        }

        [Fact]
        public void ProductionAddsTheProductAndTakesOutItsComposition()
        {
            // Signs in again with IndustrySystem=true, which the IndustryForm needs; later tests
            // sign in afresh in their own constructor.
            Session.SignIn(Session.Edition + ";IndustrySystem=true");
            int raw = NewItem("خشب زان", 30);
            Buy(raw, 10, 20);
            int product = NewItem("طاولة", 400);
            // a manufactured item, made in the units of class 1 its unit belongs to
            db.Exec("update items set Synthesis_item = 1, unitstype = 1 where itemcode = @p0", product);
            // one table takes 2 of the wood, as the components screen saves it
            new items().SaveCompound(new compound { itemcode = product, unitid = UnitOf(product), quantity = 1 },
                new[] { new itemcompontent { itemcode = raw, unitid = UnitOf(raw), quantity = 2 } });
            using (IndustryForm f = Show(new IndustryForm()))
            {
                // Row finds the index of the compoundsGV row whose column 0 holds the product
                // code, and Cell clicks column 0 of that row to choose it.
                Cell(f, "compoundsGV", 0, Row(Grid(f, "compoundsGV"), 0, product));
                Set(f, "rq", "3");
                Get<ComboBox>(f, "outstockid").Text = "1";
                Get<ComboBox>(f, "instockid").Text = "1";
                Press(f, "save_print_Click");
            }
            Printouts.CloseReports();
            // the production document: 3 tables into the store, 3 of the composition out of it
            int no = db.Int("select max(processno) from taswya where processid=26");
            // The production document is the newest taswya row with processid 26. Its detail row
            // for the product's compound code has an outquantity equal to the 3 tables made.
            Assert.Equal(3, db.Int("select outquantity from taswyaDetail where processno=@p0 and itemcode=@p1", no, new items().GetCompoundcode_by_ItemCode(product)));
            // Producing 3 tables into store 1 gives them a stock of 3; the recipe of 2 wood per
            // table takes 6 of the 10 wood bought.
            Assert.Equal(3, Stock(product, 1));
        }

        [Fact]
        public void MachineFilesScreenFindsTheCustomersRentFileAndShowsIt()
        {
            // Signs in with MachinesFilesRenting=true so that the machine files screens are
            // enabled.
            Session.SignIn(Session.Edition + ";MachinesFilesRenting=true");
            int copier = NewItem("آلة تصوير ملفات", 9000);
            Buy(copier, 1, 7000);
            int cust = new customers().Sendcustomer(new customer { Custname = "مكتبة النور", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            // a rent file with the copier delivered, saved as the new file screen saves it
            Machine_File m = new Machine_File { CustID = cust, fileName = "ملف النور", fileCode = "", notes = "", Renting = true, RentStartDate = new DateTime(2024, 1, 1),
                peroidByMonth = 1, PeroidCost = 100, LastPayedDate = new DateTime(2024, 1, 31), allowedCopies = 500, additionalCopyCost = 0.5, lastCopiesCount = 1000 };
            // The copier line, the process id and the customer are set on the file's own
            // CustProcess before Send_file, which returns the new file's id.
            m.SaleBill_Item = new[] { new SaleBill_Item { compoundid = copier, unitid = UnitOf(copier), stockid = 1, quantity = 1 } };
            m.CustProcess.processid = (int)processes.RentedMachineDelivery;
            m.CustProcess.Custid = cust;
            m.CustProcess.edate = m.CustProcess.worth_date = new DateTime(2024, 1, 1);
            int id = new machines().Send_file(m);
            Printouts.CloseReports();
            using (MachinesFilesForm f = Show(new MachinesFilesForm()))
            {
                // Typing the customer's name into searchtext fills the grid. Row then finds the
                // row whose fileid_col holds the id, and clicking that cell loads the file's
                // details into the text boxes.
                Set(f, "searchtext", "مكتبة النور");
                int r = Row(Grid(f), "fileid_col", id);
                Cell(f, "dataGridView1", "fileid_col", r);
                Assert.Equal("ملف النور", Text(f, "filenameTxt"));
                Assert.Equal("مكتبة النور", Text(f, "CustName"));
                Assert.Equal("إيـجـار", Text(f, "fileType"));
                Assert.Equal("آلة تصوير ملفات", Text(f, "itemName"));
                Assert.Equal("1000", Text(f, "lastCopiesCount"));
            }
        }
    }
}
