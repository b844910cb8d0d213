// Faults mended in the connection settings, customers, loyalty cards, customer groups and
// users: the connection settings on an unreachable server, a new customer started with F2 on the
// loyalty customers screen, the points a loyalty order spends and earns, and the lookups of a row
// that is not there, each on a fresh database through the program's screen or data class.
using System;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class SettingsCustomersMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public SettingsCustomersMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        int Insert(string table, string cols, string idcol, params object[] values)
        {
            string ps = "";
            for (int i = 0; i < values.Length; i++) ps += (i > 0 ? "," : "") + "@p" + i;
            db.Scalar("insert into " + table + " (" + cols + ") values (" + ps + ")", values);
            return db.Int("select max(" + idcol + ") from " + table);
        }

        // A card customer picked in the list, then F2 (new) and F4 (save): a new customer is
        // added and the picked one keeps his name and phone.
        [Fact]
        public void LoyaltyCustomers_F2AfterPickingACustomer_SavesANewCustomer()
        {
            Session.SignIn(Session.Edition.Replace("callCenter=true", "callCenter=false") + ";Loyality_Cards=true");
            new CardsCategories().SendCardsCategory(new CardsCategory { CardsCategoryname = "فضية ف م22", notes = "" });
            int old = new Delivry_Customers().SendCustomer(new Delivry_Customer { custname = "عميل قديم م22", tel1 = "01000220001", tel2 = "", tel3 = "", notes = "" });
            using (CustomersCardsDataFrm f = Show(new CustomersCardsDataFrm()))
            {
                Press(f, "search_btn_Click");
                DataGridView g = Grid(f);
                int row = Row(g, "custcode", old);
                Assert.NotEqual(-1, row);
                Press(f, "dataGridView1_CellEnter", new DataGridViewCellEventArgs(g.Columns["custcode"].Index, row));
                Assert.Equal(old.ToString(), Text(f, "code"));

                Press(f, "delivery_customersdata_KeyDown", new KeyEventArgs(Keys.F2));
                Set(f, "name", "عميل جديد م22");
                Set(f, "tel1", "01000220002");
                Pick(f, "ECardCategory", "فضية ف م22");
                Set(f, "card_no", "220002");
                Press(f, "delivery_customersdata_KeyDown", new KeyEventArgs(Keys.F4));
            }
            Delivry_Customer kept = new Delivry_Customers().GetCustomer(old);
            Assert.Equal("عميل قديم م22", kept.custname);
            Assert.Equal("01000220001", kept.tel1);
            Assert.Equal(1, db.Int("select count(*) from Delivery_customers where custname=@p0 and tel1=@p1", "عميل جديد م22", "01000220002"));
        }

        // Points worth more than the order at 10 points per 1: the order is discounted in full
        // and spends 10 points for each 1 of it.
        [Fact]
        public void LoyaltyPayment_PointsWorthMoreThanTheOrder_SpendTheOrderAmountTimesTheRate()
        {
            Session.SignIn(Session.Edition + ";Loyality_Cards=true");
            GeneralSetting.Settings.Loyality_PointsToOneCash = 10;               // 10 points = 1
            int cat = Insert("CardsCategories", "CardsCategoryname, PointsPerUnit, notes, i", "CardsCategoryid", "فضية م22", 0.5, "", 0);
            int cust = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i, cardid", "custid", "عميل نقاط م22", "0100220003", "", "", "", 0, 0);
            int card = Insert("LoyalityCards", "LoyalityCardNo, CardsCategoryID, custid, addingdate, specialcard", "LoyalityCardid", "C-M22-1", cat, cust, DateTime.Today, 0);
            db.Scalar("update Delivery_customers set cardid=@p0 where custid=@p1", card, cust);
            db.Scalar("insert into orders (custid, processid, newpoints, usedpoints) values (@p0, 5, 5000, 0)", cust);   // worth 500

            CashierPaymentFrm f = new CashierPaymentFrm(new order { OrderType = 1, billsum = 30 });
            Set(f, "card_txt", "C-M22-1");
            Press(f, "read_card_Click");
            Get<CheckBox>(f, "use_points").Checked = true;
            Press(f, "Save_Click");

            order o = CashierPaymentFrm.PayingOrder;
            Assert.Equal(30, o.DiscountForPoints);
            Assert.Equal(300, o.usedPoints);
            Assert.Equal(0, o.newPoints);
        }

        // Editing the first order of a special card: the card's extra points stay on it.
        [Fact]
        public void LoyaltyPayment_EditingTheFirstOrderOfASpecialCard_KeepsItsExtraPoints()
        {
            Session.SignIn(Session.Edition + ";Loyality_Cards=true");
            GeneralSetting.Settings.Loyality_PointsToOneCash = 10;
            GeneralSetting.Settings.addationalCardPoints = 50;
            int cat = Insert("CardsCategories", "CardsCategoryname, PointsPerUnit, notes, i", "CardsCategoryid", "ذهبية م22", 0.5, "", 0);
            int cust = Insert("Delivery_customers", "custname, tel1, tel2, tel3, notes, i, cardid", "custid", "عميل مميز م22", "0100220004", "", "", "", 0, 0);
            int card = Insert("LoyalityCards", "LoyalityCardNo, CardsCategoryID, custid, addingdate, specialcard", "LoyalityCardid", "C-M22-2", cat, cust, DateTime.Today, 1);
            db.Scalar("update Delivery_customers set cardid=@p0 where custid=@p1", card, cust);
            // the card's first order, as saved: 100 at 0.5 a unit plus the 50 extra points
            int first = Insert("orders", "custid, cardid, processid, newpoints, usedpoints", "OrderID", cust, card, 5, 100, 0);

            CashierPaymentFrm f = new CashierPaymentFrm(new order { orderid = first, OrderType = 1, billsum = 100 });
            Set(f, "card_txt", "C-M22-2");
            Press(f, "read_card_Click");
            Press(f, "Save_Click");

            Assert.Equal(100, CashierPaymentFrm.PayingOrder.newPoints);
        }

        // A customer, customer group or user looked up by an id that has no row (a user whose
        // employee was deleted, a group deleted meanwhile, the cash customer 0): the shared
        // connection stays usable for the commands that follow.
        [Fact]
        public void LookupsOfAMissingRow_LeaveTheSharedConnectionUsable()
        {
            const int none = 987654;
            Func<bool> usable = () => new users().checkuser("admin", "admin");

            Assert.Equal(0, new users().GetUser(none).empid);
            Assert.True(usable());
            Assert.Equal(0, new cust_groups().Getcust_group(none).cust_groupid);
            Assert.True(usable());
            Assert.ThrowsAny<Exception>(() => new customers().Getcustomer(none));
            Assert.True(usable());
            Assert.ThrowsAny<Exception>(() => new customers().GetcustomerName(none));
            Assert.True(usable());
        }
        // The connection settings opened from the main window (ConnectionForm(false)) while the
        // saved server can't be reached: the form shows its settings with the reason instead of
        // failing in its start timer.
        [Fact]
        public void ConnectionSettings_WithTheSavedServerUnreachable_ShowTheSettingsWithTheReason()
        {
            ConnectionForm f = new ConnectionForm(false);
            f.Server_Name = "127.0.0.1,1";
            try
            {
                Panel panel = Get<Panel>(f, "panel1");
                string error = null;
                DateTime end = DateTime.Now.AddSeconds(60);
                using (Timer watch = new Timer { Interval = 100 })
                {
                    watch.Tick += (s, e) =>
                    {
                        if (panel.Visible && error == null)
                        {
                            error = Get<Label>(f, "error_txt").Text;
                            f.Close();
                        }
                        else if (DateTime.Now > end)
                            f.Close();
                    };
                    watch.Start();
                    Watch(() => f.ShowDialog());
                }
                f.Dispose();
                Assert.NotNull(error);
                Assert.StartsWith("حدث خطا فى الاتصال بالسرفر", error);
            }
            finally
            {
                StandIn.UseDatabase(db.ServerName, StandIn.Database);
            }
        }
    }
}
