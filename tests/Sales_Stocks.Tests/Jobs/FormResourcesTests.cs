// The four screens whose designers take their captions and layout from a .resx (MainForm.resx,
// casheirform.resx, table_move.resx, DeliveryChooseBankPaymentFrm.resx) are built as the program
// builds them, and show the captions and the layout those resources give.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class FormResourcesTests : IClassFixture<StandIn>
    {
        public FormResourcesTests(StandIn db)
        {
            Session.SignIn();
        }

        [Fact]
        public void TheFourScreensBuildWithTheirCaptions()
        {
            InMainForm(m =>
            {
                Assert.Equal("الفروع", Get<ToolStripMenuItem>(m, "branchs_data").Text);
                Assert.Equal("شاشة الكاشير", Get<ToolStripMenuItem>(m, "cashierscreen").Text);
            });

            // the restaurant edition of Session needs a section with a table for the cashier screen
            new sections().SendSection(new section { sectionname = "الصالة", branchid = Stationdata.BranchID, notes = "" });
            int sectionid = new sections().GetAllSections().Single(x => x.sectionname == "الصالة").sectionid;
            new tables().SendTable(new table { tablename = "طاولة 1", sectionid = sectionid, descrpition = "" });
            int tableid = new tables().GetSectionTables(sectionid).Single().tableid;

            using (casheirform c = new casheirform())
            {
                c.Show();
                Application.DoEvents();
                Assert.Equal("تيك أواى", Get<Button>(c, "Btakeway").Text);
                // delivery opens the customer panel under its button, with every field inside it
                CheckBox delivery = Get<CheckBox>(c, "Bdelivery");
                delivery.Checked = true;
                Panel panel = Get<Panel>(c, "Panel_delivery");
                Assert.True(panel.Visible);
                Assert.Equal(delivery.Bottom + 10, panel.Top);
                Assert.All(panel.Controls.Cast<Control>().Where(x => x.Visible), x => Assert.True(x.Bottom <= panel.Height, x.Name));
            }

            using (table_move t = new table_move(0, tableid))
            {
                Assert.Equal("طاولة 1", Get<TextBox>(t, "table").Text);
                Assert.Equal("نقل", Get<Button>(t, "bmoveacc").Text);
            }

            using (DeliveryChooseBankPaymentFrm d = new DeliveryChooseBankPaymentFrm())
                Assert.Equal("حفظ  F4", Get<Button>(d, "Save").Text);
        }
    }
}
