// A click on a row header of a grid (column index -1, a real row index) after its mend: the market
// cashier's bill lines are kept and the screen goes on, on the SQL Server stand-in with the
// database of database/.
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Pos;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class RowHeaderClickMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public RowHeaderClickMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void MarketCashier_RowHeaderClickOnABillLine_KeepsTheLine()   // MarketCashScreen purchasesGV_CellClick, Bill_Items_GV_CellMouseDoubleClick
        {
            Session.SignIn(Session.Edition + ";MarketCashInsteadOfCashier=true");
            item it = db.NewItem("شاى ر", 6);
            new items().SetItemStartValue(it.itemcode, new[] { new BillItem { itemcode = it.itemcode, stockid = 1, unitid = it.units[0].unitid, quantity = 10, price = 4 } });
            db.OpenShift();
            GeneralSetting.Settings.ItemsDefaultEntery = 3;        // scanning mode: a scan sells one
            using (MarketCashScreen f = Show(new MarketCashScreen()))
            {
                Set(f, "barcode", it.units[0].barcode);
                AnswerAll(() => Press(f, "barcode_KeyPress", new KeyPressEventArgs((char)13)), "");
                DataGridView g = Grid(f, "Bill_Items_GV");
                Assert.Equal(1, g.Rows.Count);

                // the grid raises CellMouseClick and CellClick for the row header of line 0
                Press(f, "Bill_Items_GV_CellMouseDoubleClick", new DataGridViewCellMouseEventArgs(-1, 0, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)));
                Press(f, "purchasesGV_CellClick", new DataGridViewCellEventArgs(-1, 0));

                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("1", g.Rows[0].Cells["quantity_col"].Value.ToString());
            }
        }
    }
}
