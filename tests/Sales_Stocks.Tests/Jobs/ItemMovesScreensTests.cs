// Jobs of the item moves screens (item moves reports, stock archives, transfer receipt), driven
// as MainForm opens them: constructed, shown, their filters set and their buttons' handlers run,
// against the SQL Server stand-in with the database of database/.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// The fields are static because xUnit makes a new instance for each test and only the first
    /// one seeds; later instances skip Seed and still read the ids it stored.
    /// </summary>
    public class ItemMovesScreensTests : IClassFixture<StandIn>
    {
        readonly StandIn db;
        static int piece, box, store2, transferNo, jardNo, talfNo, industryNo;

        public ItemMovesScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // Seeds only while item 701 is missing, so the shared database gets these rows once
            // per run.
            if (db.Int("select count(*) from items where itemcode=701") == 0) Seed();
        }

        /// <summary>
        /// Item 701 (piece, box of 12): bought 2 boxes at 100 less 10% (bill 11, 1 March 2024),
        /// 1 piece returned at 9, 5 pieces sold at 10 with cost 7.5 (10 March), 1 piece returned
        /// by the customer, 3 pieces found in a count adjustment, 2 boxes transferred to a second
        /// store (not received). Item 702 sold 1 box at 80 below its wholesale price 90. A stock
        /// count, a damaged-goods document and a production run of 701 from compound 701 (2
        /// pieces of 702 per piece).
        /// </summary>
        void Seed()
        {
            int emp = 1, station = Stationdata.StationID;
            // Every insert runs with a select max(...) in the same batch, so db.Int returns the
            // new id; piece holds 1 and box holds 12.
            piece = db.Int("insert into units (unitname, quantity) values (@p0, 1); select max(unitid) from units", "قطعة حركة");
            box = db.Int("insert into units (unitname, quantity) values (@p0, 12); select max(unitid) from units", "علبة حركة");
            store2 = db.Int("insert into stocks (stockname, branchid) values (@p0, 1); select max(stockid) from stocks", "مخزن فرعى");
            db.Int("insert into items (itemcode, itemname, dunitid) values (701, @p0, @p1)", "صنف حركة", piece);
            db.Int("insert into items (itemcode, itemname, dunitid) values (702, @p0, @p1)", "صنف مكون", piece);
            db.Int("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (701, 701, 1, @p0)", piece);
            db.Int("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (702, 702, 1, @p0)", piece);
            // 701's wholesale price (tprice) is 8, under the 10 it sells at; 702's is 90, above
            // its 80 sale, so only 702 shows in the sales analysis.
            db.Int("insert into itemsunits (unitcode, itemcode, unitid, price, tprice) values (7011, 701, @p0, 10, 8)", piece);
            db.Int("insert into itemsunits (unitcode, itemcode, unitid, price, tprice) values (7021, 702, @p0, 100, 90)", box);
            // Compound 701 takes 2 pieces of 702 per unit.
            db.Int("insert into compounditems (compoundid, itemcode, quantity, unitid) values (701, 702, 2, @p0)", piece);
            int supp = db.Int("insert into suppliers (suppname) values (@p0); select max(suppid) from suppliers", "مورد حركة");
            int cust = db.Int("insert into customers (custname) values (@p0); select max(custid) from customers", "عميل حركة");

            int o = db.Int("insert into suppliersaccounts (supplierid, processid, edate, billno) values (@p0, 1, @p1, 11); select max(orderid) from suppliersaccounts", supp, new DateTime(2024, 3, 1));
            // processid 1, bill 11: 2 boxes = 24 pieces at 100 less 10, netprice 90, for a total
            // of 2 * 90 = 180.
            db.Int("insert into purchases (orderid, itemcode, stockid, unitid, inquantity, price, discount, netprice) values (@p0, 701, 1, @p1, 2, 100, 10, 90)", o, box);
            // processid 2 is the return, number 3: 1 piece at 9.
            o = db.Int("insert into suppliersaccounts (supplierid, processid, edate, reverseno) values (@p0, 2, @p1, 3); select max(orderid) from suppliersaccounts", supp, new DateTime(2024, 3, 5));
            db.Int("insert into purchases (orderid, itemcode, stockid, unitid, outquantity, price, netprice) values (@p0, 701, 1, @p1, 1, 9, 9)", o, piece);

            o = db.Int("insert into orders (billno, customerid, edate, branchid) values (21, @p0, @p1, 1); select max(orderid) from orders", cust, new DateTime(2024, 3, 10));
            // 5 pieces at 10 = 50 sold, at cost 7.5 each = 37.5.
            db.Int("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, netprice, unitnetprice) values (@p0, 701, 1, @p1, 5, 10, 10, 7.5)", o, piece);
            db.Int("insert into orderDetail (orderid, compoundid, stockid, unitid, outquantity, price, netprice, unitnetprice) values (@p0, 702, 1, @p1, 1, 80, 80, 6)", o, box);
            // The customer's return, number 4, of 1 piece at 10.
            o = db.Int("insert into orders (reverseno, customerid, edate, branchid) values (4, @p0, @p1, 1); select max(orderid) from orders", cust, new DateTime(2024, 3, 12));
            db.Int("insert into orderDetail (orderid, compoundid, stockid, unitid, inquantity, price, netprice) values (@p0, 701, 1, @p1, 1, 10, 10)", o, piece);

            // processid 8 is the count adjustment: 3 pieces in, dated 15 March.
            int t = db.Int("insert into taswya (processid, edate, empid, stationid) values (8, @p0, @p1, @p2); select max(processno) from taswya", new DateTime(2024, 3, 15), emp, station);
            db.Int("insert into taswyaDetail (processno, itemcode, stockid, unitid, inquantity, price) values (@p0, 701, 1, @p1, 3, 7.5)", t, piece);
            // processid 9 is the damaged-goods document: 2 pieces of 702 out.
            talfNo = db.Int("insert into taswya (processid, edate, empid, stationid) values (9, @p0, @p1, @p2); select max(processno) from taswya", new DateTime(2024, 3, 16), emp, station);
            db.Int("insert into taswyaDetail (processno, itemcode, stockid, unitid, outquantity, price) values (@p0, 702, 1, @p1, 2, 6)", talfNo, piece);
            // processid 26 is production: 4 pieces of 701 in at 2.5, a cost of 4 * 2.5 = 10.
            industryNo = db.Int("insert into taswya (processid, edate, empid, stationid) values (26, @p0, @p1, @p2); select max(processno) from taswya", new DateTime(2024, 3, 17), emp, station);
            db.Int("insert into taswyaDetail (processno, itemcode, stockid, unitid, inquantity, price, netprice) values (@p0, 701, 1, @p1, 4, 2.5, 2.5)", industryNo, piece);
            db.Int("insert into taswyaDetail (processno, itemcode, stockid, unitid, outquantity, price, netprice) values (@p0, 701, @p2, @p1, 4, 2.5, 2.5)", industryNo, piece, store2);

            // From store 1 into store2; no receipt is recorded, so it stays pending.
            transferNo = db.Int("insert into transfer (edate, instockid, outstockid, empid, stationid) values (@p0, @p1, 1, @p2, @p3); select max(processno) from transfer", new DateTime(2024, 3, 20), store2, emp, station);
            db.Int("insert into transfereDetail (processno, itemcode, quantity, unitid, price, netprice, instockid, outstockid) values (@p0, 701, 2, @p1, 100, 90, @p2, 1)", transferNo, box, store2);

            jardNo = db.Int("insert into jards (edate, empid, stationid) values (@p0, @p1, @p2); select max(processno) from jards", new DateTime(2024, 3, 25), emp, station);
            // The count in store2 records 7 pieces.
            db.Int("insert into jarddetail (processno, itemcode, stockid, quantity, unitid, price) values (@p0, 701, @p1, 7, @p2, 7.5)", jardNo, store2, piece);
        }

        /// <summary>Shows the screen and, for the reports and archives, picks the item and runs Show.</summary>
        static Form Open(Form f, int itemcode = 0)
        {
            // Runs showaccs_Click only when the form declares it, looked up by reflection, since
            // not every screen opened here has one.
            f.Show();
            if (itemcode != 0) Get<ComboBox>(f, "itemslist").SelectedValue = itemcode;
            if (f.GetType().GetMethod("showaccs_Click", Any) != null) Press(f, "showaccs_Click");
            return f;
        }

        [Fact]
        public void ItemPurchaseMoves_ListPurchasesAndReturnsWithBaseUnitQuantitiesAndValues()
        {
            using (Form f = Open(new ItemsPurchasingMoves(), 701))
            {
                DataGridViewRow p = Assert.Single(Rows(f, "purch_GV"));
                Assert.Equal("مورد حركة", p.Cells["suppname_col"].Value);
                Assert.Equal(11, Convert.ToInt32(p.Cells["billno_col"].Value));
                Assert.Equal(3, Convert.ToInt32(Assert.Single(Rows(f, "purchret_GV")).Cells["r_billno_col"].Value));
                // purch_q counts pieces, 2 boxes * 12 = 24; net_q is 24 - 1 = 23; purch_tot is 2 *
                // 90 = 180.
                Assert.Equal("24", Text(f, "purch_q"));
                Assert.Equal("1", Text(f, "purchret_q"));
                Assert.Equal("23", Text(f, "net_q"));
                Assert.Equal("180", Text(f, "purch_tot"));
                Assert.Equal("9", Text(f, "purchret_tot"));
            }
        }

        [Fact]
        public void ItemSalesMoves_ListSalesAndReturnsWithTheirTotals()
        {
            using (Form f = Open(new ItemsSaleingMoves(), 701))
            {
                Assert.Equal(5.0, Convert.ToDouble(Assert.Single(Rows(f, "sale_GV")).Cells["q_col"].Value));
                Assert.Equal(4, Convert.ToInt32(Assert.Single(Rows(f, "saleret_GV")).Cells["r_billno_col"].Value));
                // 5 sold less 1 returned gives 4; sale_tot is 5 * 10 = 50 and saleret_tot is 1 *
                // 10 = 10.
                Assert.Equal("5", Text(f, "sale_q"));
                Assert.Equal("1", Text(f, "saleret_q"));
                Assert.Equal("4", Text(f, "net_q"));
                Assert.Equal("50", Text(f, "sale_tot"));
                Assert.Equal("10", Text(f, "saleret_tot"));
            }
        }

        [Fact]
        public void ItemSalesWithCost_ShowEachLinesCostAndTheProfit()
        {
            using (Form f = Open(new Items_Saleing_Moves(), 701))
            {
                // cost_col is 5 * 7.5 = 37.5; earn_tot is 50 - 37.5 = 12.5.
                Assert.Equal(37.5, Convert.ToDouble(Assert.Single(Rows(f, "sale_GV")).Cells["cost_col"].Value));
                Assert.Equal("50", Text(f, "sale_tot"));
                Assert.Equal("37.5", Text(f, "cost_tot"));
                Assert.Equal("12.5", Text(f, "earn_tot"));
            }
        }

        [Fact]
        public void ItemMovementCard_ListsEveryMoveNewestFirstAndNarrowsToThePeriod()
        {
            using (Form f = Open(new ItemsMoves(), 701))
            {
                DataGridViewRow[] rows = Rows(f, "moves_GV");
                // The expected five rows follow descending dates: 15, 12, 10, 5 and 1 March.
                Assert.Equal(new[] { "زيادة", "مردودات مبيعات", "مبيعات", "مردودات مشتريات", "مشتريات" },
                    rows.Select(r => r.Cells["process_col"].Value.ToString()).ToArray());
                Assert.Equal("24", Text(f, "purch_q"));
                Assert.Equal("3", Text(f, "zyda_q"));
                // transout_q counts the transfer's 2 boxes as 24 pieces.
                Assert.Equal("24", Text(f, "transout_q"));

                // The period from 9 to 11 March leaves only the sale of 10 March, so the purchase
                // total falls to 0.
                Get<CheckBox>(f, "inperoid").Checked = true;
                Get<DateTimePicker>(f, "strt_date").Value = new DateTime(2024, 3, 9);
                Get<DateTimePicker>(f, "end_date").Value = new DateTime(2024, 3, 11);
                Press(f, "showaccs_Click");
                Assert.Equal("مبيعات", Assert.Single(Rows(f, "moves_GV")).Cells["process_col"].Value);
                Assert.Equal("0", Text(f, "purch_q"));
            }
        }

        [Fact]
        public void ItemSalesAnalysis_ListsOnlyLinesSoldBelowTheWholesalePrice()
        {
            using (Form f = Open(new ItemsSaleingAnalysis()))
            {
                // Only the 702 line qualifies: sold at 80 against a tprice of 90.
                DataGridViewRow r = Assert.Single(Rows(f, "sale_GV"));
                Assert.Equal("صنف مكون", r.Cells["itemname_col"].Value);
                Assert.Equal("1", Text(f, "count_txt"));
                Assert.Equal("80", Text(f, "tot_txt"));
            }
        }

        [Fact]
        public void ItemTransferMoves_ListTheTransferAndItsTotalInTheDefaultUnit()
        {
            using (Form f = Open(new ItemsTransferingMoves(), 701))
            {
                DataGridViewRow m = Assert.Single(Rows(f, "moves_GV"));
                Assert.Equal("المخزن الرئيسى", m.Cells["outstock_col"].Value);
                Assert.Equal("مخزن فرعى", m.Cells["instock_col"].Value);
                // q_col keeps the line's own unit (2 boxes), while sum_GV gives 24 in the default
                // unit.
                Assert.Equal(2.0, Convert.ToDouble(m.Cells["q_col"].Value));
                Assert.Equal(24.0, Convert.ToDouble(Assert.Single(Rows(f, "sum_GV")).Cells["s_q_col"].Value));
            }
        }

        [Fact]
        public void TransferTotals_GiveEachItemsQuantityPerStorePair()
        {
            using (Form f = Open(new ItemsTransferingstatics()))
            {
                // Other items may have transfers too, so the row is picked by item name.
                DataGridViewRow r = Assert.Single(Rows(f, "sum_GV"), x => (string)x.Cells["itemname_col"].Value == "صنف حركة");
                Assert.Equal(24.0, Convert.ToDouble(r.Cells["s_q_col"].Value));
                Assert.Equal("مخزن فرعى", r.Cells["s_instock_col"].Value);
            }
        }

        [Fact]
        public void TransferArchive_ShowsTheTransfersLinesAndLogAndPrintsItsSlip()
        {
            using (Form f = Open(new transfer_archive()))
            {
                // Selects the transfer's row in procs_GV, which fills items_GV and log_GV with its
                // lines and log.
                Select(f, "procs_GV", transferNo);
                DataGridViewRow line = Assert.Single(Rows(f, "items_GV"));
                Assert.Equal("صنف حركة", line.Cells["itemname_col"].Value);
                Assert.Equal(2.0, line.Cells["q_col"].Value);
                // The label reports the transfer as not yet received.
                Assert.Contains("لم يستلم", Get<Label>(f, "stocks_label").Text);
                Assert.NotEmpty(Rows(f, "log_GV"));

                Press(f, "print_btn_Click");
                ReportClass rep = Printed<Reports.stocks.transefer_rep>();
                // The slip's title joins the two store names with a newline.
                Assert.Equal("من مخزن المخزن الرئيسى\nالى مخزن مخزن فرعى", rep.Database.Tables["title"].DataSource.Rows[0]["title"]);
            }
        }

        [Fact]
        public void TransferReceipt_MarksThePendingTransferReceivedAndItsStockArrives()
        {
            // Adds a pending transfer of its own so that receiving it leaves the seeded one
            // untouched.
            int no = db.Int("insert into transfer (edate, instockid, outstockid, empid, stationid) values (@p0, @p1, 1, 1, @p2); select max(processno) from transfer", DateTime.Today, store2, Stationdata.StationID);
            db.Int("insert into transfereDetail (processno, itemcode, quantity, unitid, price, netprice, instockid, outstockid) values (@p0, 702, 3, @p1, 6, 6, @p2, 1)", no, piece, store2);
            using (Form f = Open(new transfer_Recieve()))
            {
                Select(f, "procs_GV", no);
                Assert.Equal("مخزن فرعى", Get<ComboBox>(f, "instock").Text);
                Press(f, "recieve_btn_Click");
                // Receiving prints the transfer slip.
                Printed<Reports.stocks.transefer_rep>();

                Assert.True(new Transfers().GetTransferStatus(no));
                Assert.DoesNotContain(Rows(f, "procs_GV"), r => Convert.ToInt32(r.Cells["processno_col"].Value) == no);
                // The 3 pieces of 702 now count in store2.
                Assert.Equal(3, db.Int("select sum(q) from transinstock where itemcode=702 and stockid=@p0", store2));
            }
        }

        [Fact]
        public void StockCountArchive_ShowsTheCountsLines()
        {
            using (Form f = Open(new jards_archive()))
            {
                Select(f, "procs_GV", jardNo);
                DataGridViewRow line = Assert.Single(Rows(f, "items_GV"));
                Assert.Equal("مخزن فرعى", line.Cells["stock_col"].Value);
                Assert.Equal(7.0, line.Cells["q_col"].Value);
                Assert.NotEmpty(Rows(f, "log_GV"));
            }
        }

        [Fact]
        public void DamagedGoodsArchive_ListsOnlyDamagedGoodsDocuments()
        {
            // The argument 9 matches the damaged-goods processid, so neither the adjustment (8)
            // nor the production run (26) is listed.
            using (Form f = Open(new taswya_archive(9)))
            {
                DataGridViewRow doc = Assert.Single(Rows(f, "procs_GV"));
                Assert.Equal(talfNo, Convert.ToInt32(doc.Cells["processno_col"].Value));
                Select(f, "procs_GV", talfNo);
                DataGridViewRow line = Assert.Single(Rows(f, "items_GV"));
                Assert.Equal("صنف مكون", line.Cells["itemname_col"].Value);
                Assert.Equal(2.0, line.Cells["q_col"].Value);
            }
        }

        [Fact]
        public void ProductionArchive_ShowsTheProducedItemAndTheComponentsItUsed()
        {
            using (Form f = Open(new industry_archive()))
            {
                Select(f, "procs_GV", industryNo);
                DataGridViewRow[] lines = Rows(f, "items_GV");
                Assert.Equal(2, lines.Length);
                Assert.Equal("صنف حركة", lines[0].Cells["itemname_col"].Value);
                Assert.Equal(4.0, lines[0].Cells["q_col"].Value);
                // cost_col is 4 * 2.5 = 10.
                Assert.Equal(10.0, lines[0].Cells["cost_col"].Value);
                Assert.Equal("صنف مكون", lines[1].Cells["itemname_col"].Value);
                // 8 is the 4 produced pieces times the 2 pieces of 702 per piece set in
                // compounditems.
                Assert.Equal(8.0, Convert.ToDouble(lines[1].Cells["q_col"].Value));
            }
        }
    }
}
