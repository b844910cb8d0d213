// Job of the item promotions screen (ItemsPromotions, menu promotions_data): a promotion of an
// item unit saved through the screen's own controls and handlers, listed in its grid and deleted,
// against the SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// The test builds an item of one unit through the data classes, then saves, lists and deletes
    /// a promotion of it with the screen.
    /// </summary>
    public class PromotionsScreenTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public PromotionsScreenTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void PromotionsScreenSavesListsAndDeletesAnItemUnitPromotion()
        {
            // an item of one unit, made as the program makes it
            db.Scalar("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0)", "علبة عرض");
            // The unit is inserted with SQL and read back by its name to get its generated id.
            int unit = Convert.ToInt32(db.Scalar("select unitid from units where unitname=@p0", "علبة عرض"));
            new groups().SendGroup(new group { groupname = "اصناف العروض" });
            int groupcode = Convert.ToInt32(db.Scalar("select groupcode from groups where groupname=@p0", "اصناف العروض"));
            // The item is saved by items.SendItem with a single unit priced 20. That single unit
            // is what fills the unitname box below.
            item x = new item { itemname = "شاي العرض", item_note = "", groupcode = groupcode, sales = true, unitstype = 0 };
            x.units = new[] { new itemunit { unitid = unit, price = 20, barcode = "Auto..." } };
            new items().SendItem(x);

            // The screen is built and shown directly. DoEvents lets its pending messages run
            // before the controls are used.
            using (ItemsPromotions f = new ItemsPromotions())
            {
                f.Show();
                Application.DoEvents();
                Press(f, "add_Click");
                ComboBox item = Get<ComboBox>(f, "itemname");
                // Selecting the item by its position in the list is expected to fill unitname with
                // the item's one unit.
                item.SelectedIndex = item.Items.IndexOf("شاي العرض");
                Assert.Equal("علبة عرض", Get<ComboBox>(f, "unitname").Text);
                Get<NumericUpDown>(f, "price").Value = 17.5m;
                Get<DateTimePicker>(f, "startdate").Value = new DateTime(2024, 3, 1);
                Get<DateTimePicker>(f, "enddate").Value = new DateTime(2024, 3, 15);
                Get<TextBox>(f, "notes").Text = "عرض رمضان";
                Press(f, "save_Click");

                DataGridView g = Get<DataGridView>(f, "dataGridView1");
                DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().Single(w => Equals(w.Cells["itemcol"].Value, "شاي العرض"));
                Assert.Equal("علبة عرض", r.Cells["unitcol"].Value);
                Assert.Equal(17.5, r.Cells["pricecol"].Value);
                // The grid holds the dates as year/month/day text with slashes, so they are
                // compared as strings.
                Assert.Equal("2024/03/01", r.Cells["startcol"].Value);
                Assert.Equal("2024/03/15", r.Cells["endcol"].Value);
                Assert.Equal("عرض رمضان", r.Cells["notescol"].Value);
                Assert.Equal("Auto", Get<TextBox>(f, "code").Text);

                // The private dataGridView1_CellClick is invoked with a null sender and the del
                // column's and row's indexes, as a click on that cell would run it. The
                // confirmation is answered yes.
                AnswerYes(() => f.GetType().GetMethod("dataGridView1_CellClick", Any).Invoke(f,
                    new object[] { null, new DataGridViewCellEventArgs(g.Columns["del"].Index, r.Index) }));
                Assert.DoesNotContain(g.Rows.Cast<DataGridViewRow>(), w => Equals(w.Cells["itemcol"].Value, "شاي العرض"));
                // The whole ItemsPromotions table must be empty afterwards, so the delete removes
                // the row rather than hiding it.
                Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from ItemsPromotions")));
            }
        }
    }
}
