// Jobs of the language switch with screens open, the consumed items of a period without
// shifts and the text a label keeps of its show-price flag, each driven as MainForm or
// the screen drives it against the SQL Server stand-in with the database of database/.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    public class LanguageAndEmptyShiftListJobsTests : IClassFixture<StandIn>
    {
        public LanguageAndEmptyShiftListJobsTests(StandIn db)
        {
            Session.SignIn();
        }

        [Fact]
        public void LanguageSwitch_SwitchesEveryOpenScreenBothWays()
        {
            InMainForm(m =>
            {
                Press(m, "supp_credits_Click");
                Press(m, "cust_debits_Click");
                Press(m, "consumed_items_report_Click");
                foreach (string lang in new[] { "en", "ar" })
                {
                    foreach (Form f in m.MdiChildren) f.WindowState = FormWindowState.Minimized;
                    Press(m, "Lang_Change_Click");
                    Assert.Equal(lang, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
                    Assert.Equal(3, m.MdiChildren.Count(f => f.WindowState == FormWindowState.Maximized));
                }
            });
        }

        [Fact]
        public void ConsumedItems_APeriodWithoutShiftsShowsAndPrintsNothing()
        {
            // the cashier edition turns the period into its shifts, and the database has none
            using (consumed_items f = Show(new consumed_items()))
            {
                Get<CheckBox>(f, "inperoid").Checked = true;
                Press(f, "showaccs_Click");
                Assert.Empty(Rows(f, "Compontents_Qs_GV"));
                var rep = Printed<ItemsReports.consumed_items>(() => Press(f, "print_report_Click"));
                Assert.Empty(Rows(rep, "consumed_items"));
            }
        }

        [Fact]
        public void BarcodeLabel_KeepsItsShowPriceFlagAsText()
        {
            SaleBill_Item x = new SaleBill_Item { item = "عصير", stock = "6221", price = 7.5, quantity = 1, expiredate = "", Edited = true };
            var rep = Printed<Sales_Stocks.barcode.ba_5_13_print>(() => new Print_Barcodes().PrintBarcode(1, 4, false, x));
            Assert.Equal("True", Single(rep, "bar")["co1"]);
        }
    }
}
