// A new record's number after its mend: it is the number of the row this save inserted, even when
// another user of the same station saves a record of the same kind at nearly the same time. That
// other save is stood for by a trigger of the test database, which inserts its row right after
// this one, before the program reads the number back. On the SQL Server stand-in with the
// database of database/.
using System;
using System.Data;
using System.Linq;
using Xunit;
using static Sales_Stocks.Tests.Printouts;

namespace Sales_Stocks.Tests
{
    public class NewNumberReadBackMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public NewNumberReadBackMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        /// <summary>Runs save while every row of table whose notes are marker is followed by another user's row of the same station.</summary>
        void WithAnotherUsersRow(string table, string columns, string values, string marker, Action save)
        {
            db.Exec("create trigger other_user after insert on " + table + " when new.notes='" + marker + "' begin insert into " + table +
                " (" + columns + ",notes,stationid) values (" + values + ",'مستخدم آخر',new.stationid); end");
            try { save(); }
            finally { db.Exec("drop trigger other_user"); }
        }

        [Fact]
        public void SaleBill_SavedAsAnotherUserSavesOne_KeepsItsLinesAndNumber()
        {
            db.Exec("insert into units (unitname, quantity) values (@p0, 1)", "قطعة تزامن");
            int unit = db.Int("select max(unitid) from units");
            db.Exec("insert into items (itemcode, itemname, itemplace, dunitid) values (9101, 'صنف تزامن', '', @p0)", unit);
            db.Exec("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (9101, 9101, 1, @p0)", unit);
            SaleBill_Item line = new SaleBill_Item { compoundid = 9101, unitid = unit, stockid = 1, quantity = 2, price = 10, netprice = 10, unitnetprice = 10 };
            CustProcess bill = new CustProcess { processid = (int)processes.SaleBill, edate = DateTime.Today, worth_date = DateTime.Today, billsum = 20, notes = "فاتورة تزامن" };

            int billno = 0;
            WithAnotherUsersRow("orders", "processid", "new.processid", "فاتورة تزامن",
                () => billno = new Sales().Send_bill(bill, new[] { line }, (int)Print_Papers.none));

            int mine = db.Int("select orderid from orders where notes=@p0", "فاتورة تزامن");
            Assert.Equal(1, db.Int("select count(*) from orderDetail where orderid=@p0", mine));
            Assert.Equal(billno, db.Int("select billno from orders where orderid=@p0", mine));
        }

        [Fact]
        public void BankTransfer_SavedAsAnotherUserSavesOne_PrintsItselfAndLogsItsReceipt()
        {
            db.Exec("insert into banks (bankname, branchid, notes, i) values ('خزينة التزامن', 1, '', 0)");
            int other = db.Int("select max(bankid) from banks");
            BankTransfer move = new BankTransfer { outbankid = 1, inbankid = other, edate = DateTime.Today, amount = 70, notes = "تحويل تزامن" };

            CloseReports();
            WithAnotherUsersRow("bankstransfers", "outbankid,inbankid,amount", "1,1,5", "تحويل تزامن",
                () => new banks_Transfers().Send_Transfer(move, ""));
            DataRow printed = Rows(LastReport(), "banktranfer").Single();

            int mine = db.Int("select processno from bankstransfers where notes=@p0", "تحويل تزامن");
            Assert.Equal(mine, Convert.ToInt32(printed["processno"]));

            new banks_Transfers().Recieve_Transfer(mine, other, "");
            CloseReports();
            Assert.Equal(1, new banks_Transfers().GetTransferlogCount(mine));
        }
    }
}
