// Faults mended in more money screens, on a fresh database through the screen: a customer payment
// voucher moved to another cash box on edit has its old amount reversed only against the box it
// was saved in.
using System;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class MoneyAndReportsMoreMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public MoneyAndReportsMoreMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void CustomerPayment_MovedOnEditToAnEmptyBox_IsRefusedAsAnOverdraft()
        {
            new banks().SendBank(new Bank { bankname = "خزينة العملاء الفارغة", branchid = 1, notes = "" });
            int box2 = db.Int("select bankid from banks where bankname=@p0", "خزينة العملاء الفارغة");
            int cust = new customers().Sendcustomer(new customer { Custname = "عميل نقل الخزينة", tel = "", mobile = "", fax = "", address = "", email = "", notes = "" });
            int no = new custcashes().NewCheckNo();
            // a payment of 30 to the customer out of box 1
            db.Exec("insert into orders (processid, customerid, bankid, debit, credit, edate, worthdate, branchid, stationid, checkno, checkbillno, MndobId) " +
                "values (14, @p0, 1, 30, 0, @p1, @p1, 1, @p2, @p3, 0, 0)", cust, new DateTime(2021, 5, 2), Stationdata.StationID, no);
            Assert.Equal(0, new banks().GetBankBalance(box2));

            string said = null;
            using (CustCash f = Show(new CustCash(no)))
            {
                Assert.NotEqual(-1, Pick(f, "bankid", box2));
                Set(f, "paid", "30");
                Answer(() => Press(f, "save_Click"), m => { said = m.GetType().GetField("msgbox_text", Any)?.GetValue(m) as string; m.DialogResult = DialogResult.OK; });
                Printouts.CloseReports();
            }
            Assert.Equal("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة", said);
            Assert.Equal(1, db.Int("select bankid from orders where checkno=@p0", no));
            Assert.Equal(0, new banks().GetBankBalance(box2));
        }
    }
}
