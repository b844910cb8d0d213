// Jobs of the rental screens (the rented-machine screens MachinesFilesForm opens), driven as
// MachinesFilesForm opens them: constructed with the file, shown, their boxes filled and their
// buttons' handlers run, against the SQL Server stand-in with the database of database/.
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
    /// One customer and two items, made once, carry every rent file of these tests. Each test makes
    /// a file with its own name, and the files are re-read with machines.getFile after each screen
    /// closes.
    /// </summary>
    public class RentalScreensTests : IClassFixture<StandIn>
    {
        readonly StandIn db;
        /// <summary>
        /// These are static so the ids Seed sets in the first instance stay for later instances,
        /// which skip Seed.
        /// </summary>
        static int cust, piece;

        public RentalScreensTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
            // Seed runs only while item 801 is missing, so later tests reuse the same customer and
            // items.
            if (db.Int("select count(*) from items where itemcode=801") == 0) Seed();
        }

        /// <summary>A customer, a copier (801) and a spare part (802), both counted in pieces.</summary>
        void Seed()
        {
            // One batch inserts the row and selects max(unitid), and db.Int returns that new id.
            piece = db.Int("insert into units (unitname, quantity) values (@p0, 1); select max(unitid) from units", "قطعة آلة");
            // Each item's compoundid is its own code, with a compoundsdata row of 1 piece. Bill
            // lines below refer to 801 and 802 by that compoundid.
            db.Int("insert into items (itemcode, itemname, dunitid, compoundid) values (801, @p0, @p1, 801)", "آلة تصوير", piece);
            db.Int("insert into items (itemcode, itemname, dunitid, compoundid) values (802, @p0, @p1, 802)", "درج ورق", piece);
            db.Int("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (801, 801, 1, @p0)", piece);
            db.Int("insert into compoundsdata (compoundid, itemcode, rq, runitid) values (802, 802, 1, @p0)", piece);
            cust = db.Int("insert into customers (custname) values (@p0); select max(custid) from customers", "عميل ايجار");
        }

        /// <summary>
        /// A rent file saved by the program with copier 801 delivered: 100 a month, paid until
        /// 31 January 2024, 500 copies a period allowed, 0.5 a copy over them, counter at 1000.
        /// </summary>
        static int NewRentFile(string name)
        {
            Machine_File f = new Machine_File();
            f.CustID = cust;
            f.fileName = name;
            f.fileCode = "";
            f.notes = "";
            f.Renting = true;
            f.RentStartDate = new DateTime(2024, 1, 1);
            f.peroidByMonth = 1;
            f.PeroidCost = 100;
            f.LastPayedDate = new DateTime(2024, 1, 31);
            f.allowedCopies = 500;
            f.additionalCopyCost = 0.5;
            f.lastCopiesCount = 1000;
            // The copier is the file's one bill line: one piece of compoundid 801 from store 1.
            SaleBill_Item it = new SaleBill_Item();
            it.compoundid = 801; it.unitid = piece; it.stockid = 1; it.quantity = 1;
            f.SaleBill_Item = new[] { it };
            f.CustProcess.processid = (int)processes.RentedMachineDelivery;
            f.CustProcess.Custid = cust;
            f.CustProcess.edate = f.CustProcess.worth_date = new DateTime(2024, 1, 1);
            // Send_file gives back the new file's id. CloseReports then closes any printout left
            // open before the caller goes on.
            int id = new machines().Send_file(f);
            CloseReports();
            return id;
        }

        /// <summary>
        /// Show runs the form's load code before the test fills its boxes, and the form is returned
        /// for the using block.
        /// </summary>
        static Form Open(Form f)
        {
            f.Show();
            return f;
        }

        static Machine_File File(int fileid)
        {
            return new machines().getFile(fileid);
        }

        [Fact]
        public void NewFile_SavesTheRentFileWithItsDeliveredMachineAndRefusesATakenName()
        {
            using (Form f = Open(new MachineFile()))
            {
                // The customer and the item are picked by id through SelectedValue.
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Set(f, "filename", "ملف جديد");
                Get<RadioButton>(f, "renting").Checked = true;
                Set(f, "cost", "120");
                Get<DateTimePicker>(f, "lastPayDate").Value = new DateTime(2024, 2, 29);
                Set(f, "lastCopiesCount", "300");
                Get<ComboBox>(f, "itemslist").SelectedValue = 801;
                // Picking item 801 is expected to fill unitname with its unit, "قطعة آلة".
                Assert.Equal("قطعة آلة", Get<TextBox>(f, "unitname").Text);
                Answering(() => Press(f, "save_btn_Click"));
            }
            CloseReports();
            // The file is found by customer and name. The fresh read through getFile then checks
            // what was stored, not what the form held.
            int id = db.Int("select fileid from machinesfiles where custid=@p0 and filename=@p1", cust, "ملف جديد");
            Machine_File file = File(id);
            Assert.True(file.Renting);
            Assert.Equal(120, file.PeroidCost);
            Assert.Equal(300, file.lastCopiesCount);
            Assert.Equal(new DateTime(2024, 2, 29), file.LastPayedDate.Date);
            Assert.Equal((int)processes.RentedMachineDelivery, file.CustProcess.processid);
            Assert.Equal("آلة تصوير", Assert.Single(file.SaleBill_Item).item);
            // The delivery order recorded as itemOrderID must be linked to the file by one
            // rentorders row.
            Assert.Equal(1, db.Int("select count(*) from rentorders where fileid=@p0 and orderid=@p1", id, file.itemOrderID));

            // A second file with the same customer and name is saved the same way. The count
            // staying at 1 shows that save was refused.
            using (Form f = Open(new MachineFile()))
            {
                Get<ComboBox>(f, "custname").SelectedValue = cust;
                Set(f, "filename", "ملف جديد");
                Get<ComboBox>(f, "itemslist").SelectedValue = 801;
                Answering(() => Press(f, "save_btn_Click"));
            }
            Assert.Equal(1, db.Int("select count(*) from machinesfiles where filename=@p0", "ملف جديد"));
        }

        [Fact]
        public void EditFile_ChangesTheFileDataKeepsThePaidPeriodAndLogsTheOldRow()
        {
            int id = NewRentFile("ملف للتعديل");
            // EditMachineFile is built with the file id and is expected to load the customer's
            // name into its custname box.
            using (Form f = Open(new EditMachineFile(id)))
            {
                Assert.Equal("عميل ايجار", Get<TextBox>(f, "custname").Text);
                Set(f, "filename", "ملف معدل");
                Set(f, "cost", "150");
                Answering(() => Press(f, "save_btn_Click"));
            }
            Machine_File file = File(id);
            Assert.Equal("ملف معدل", file.fileName);
            Assert.Equal(150, file.PeroidCost);
            // Changing the name and cost leaves LastPayedDate at 31 January, the date NewRentFile
            // set.
            Assert.Equal(new DateTime(2024, 1, 31), file.LastPayedDate.Date);
            // The row as it was before the edit, with the old name and cost 100, is expected in
            // Machinesfilesdatalog.
            Assert.Equal(1, db.Int("select count(*) from Machinesfilesdatalog where fileid=@p0 and filename=@p1 and cost=100", id, "ملف للتعديل"));
        }

        [Fact]
        public void Delivery_DeliversAMachineToARentFileWithoutOne()
        {
            // The file is inserted with SQL and has no delivery order, so delivering a machine to
            // it is all the screen has to do.
            int id = db.Int("insert into machinesfiles (custid, fileNO, filename, renting, startDate, peroid, cost, lastPayDate) values (@p0, 90, @p1, 1, @p2, 1, 100, @p2); select max(fileid) from machinesfiles",
                cust, "ملف بلا آلة", new DateTime(2024, 1, 1));
            using (Form f = Open(new RentedMachineDelivery(id)))
            {
                Get<ComboBox>(f, "itemslist").SelectedValue = 801;
                Set(f, "lastCopiesCount", "2000");
                Get<DateTimePicker>(f, "lastPayDate").Value = new DateTime(2024, 4, 30);
                Answering(() => Press(f, "save_btn_Click"));
            }
            // The delivery is expected to have printed a stock bill report.
            Printed<Reports.bill_reports.stock_bill>();
            CloseReports();
            Machine_File file = File(id);
            Assert.NotEqual(0, file.itemOrderID);
            Assert.Equal("آلة تصوير", Assert.Single(file.SaleBill_Item).item);
            Assert.Equal(2000, file.lastCopiesCount);
            Assert.Equal(new DateTime(2024, 4, 30), file.LastPayedDate.Date);
            // The delivery is one order of process 27 linked to the file.
            Assert.Equal(1, db.Int("select count(*) from orders o inner join rentorders r on r.orderid=o.orderid where r.fileid=@p0 and o.processid=27", id));
        }

        [Fact]
        public void Restore_TakesTheDeliveredMachineBackIntoItsStore()
        {
            int id = NewRentFile("ملف للاسترجاع");
            using (Form f = Open(new RestoreRentedMachine(id)))
            {
                // The restore grid lists the one machine the file holds.
                DataGridViewRow row = Assert.Single(Get<DataGridView>(f, "items_GV").Rows.Cast<DataGridViewRow>());
                Assert.Equal("آلة تصوير", row.Cells["item_col"].Value);
                Answering(() => Press(f, "save_btn_Click"));
            }
            CloseReports();
            // Restoring clears itemOrderID to 0. A process 29 order brings one piece of 801 back
            // into store 1.
            Assert.Equal(0, File(id).itemOrderID);
            Assert.Equal(1, db.Int("select sum(d.inquantity) from orders o inner join rentorders r on r.orderid=o.orderid inner join orderDetail d on d.orderid=o.orderid where r.fileid=@p0 and o.processid=29 and d.compoundid=801 and d.stockid=1", id));
        }

        [Fact]
        public void Payment_ChargesThePeriodsAndTheExtraCopiesAndMovesThePaidEndDate()
        {
            int id = NewRentFile("ملف للتسديد");
            using (Form f = Open(new Pay_Subscription(id, 0)))
            {
                Get<NumericUpDown>(f, "peroids").Value = 2;
                Set(f, "currentCount", "2100");
                // 2 × 100 + (2100 − 1000 − 2 × 500) × 0.5
                Assert.Equal("100", Get<TextBox>(f, "extracopies").Text);
                Assert.Equal("250", Get<TextBox>(f, "total").Text);
                // Two periods of one month move the paid date from 31 January to 31 March.
                Assert.Equal(new DateTime(2024, 3, 31), Get<DateTimePicker>(f, "endDate").Value.Date);
                // Only 200 of the 250 is paid. The order keeps debit 250 and credit 200, and the
                // money goes to the station's DBankID.
                Set(f, "paid", "200");
                Answering(() => Press(f, "save_btn_Click"));
            }
            Printed<Reports.rent.SubscriptionPayment>();
            CloseReports();
            Machine_File file = File(id);
            Assert.Equal(new DateTime(2024, 3, 31), file.LastPayedDate.Date);
            Assert.Equal(2100, file.lastCopiesCount);
            int order = db.Int("select max(o.orderid) from orders o inner join rentorders r on r.orderid=o.orderid where r.fileid=@p0 and o.processid=28", id);
            Process p = new machines().GetProcess(order);
            Assert.Equal(250, p.debit);
            Assert.Equal(200, p.credit);
            Assert.Equal(Stationdata.DBankID, p.BankID);
        }

        [Fact]
        public void FileProcess_RequestsMaintenanceEditsTheOpenRequestAndClosesTheFile()
        {
            int id = NewRentFile("ملف للصيانة");
            // Process 30 is a maintenance request. Opening the screen again with 30 shows the open
            // request's notes, and saving edits that request, so there is still one process 30
            // order.
            using (Form f = Open(new MachineFileProcess(id, 30)))
            {
                Set(f, "notes", "الدرج لا يعمل");
                Answering(() => Press(f, "save_btn_Click"));
            }
            CloseReports();
            Assert.True(File(id).MaintanenceRequested);
            using (Form f = Open(new MachineFileProcess(id, 30)))
            {
                Assert.Equal("الدرج لا يعمل", Get<TextBox>(f, "notes").Text);
                Set(f, "notes", "الدرج والحبر");
                Answering(() => Press(f, "save_btn_Click"));
            }
            CloseReports();
            Assert.Equal(1, db.Int("select count(*) from orders o inner join rentorders r on r.orderid=o.orderid where r.fileid=@p0 and o.processid=30", id));
            Assert.Equal("الدرج والحبر", new machines().getMaintenceNote(cust, id));

            // Process 32 closes the file and is expected to print a machineProcess report.
            using (Form f = Open(new MachineFileProcess(id, 32)))
            {
                Set(f, "notes", "انتهاء التعاقد");
                Answering(() => Press(f, "save_btn_Click"));
            }
            Printed<Reports.rent.machineProcess>();
            CloseReports();
            Assert.True(File(id).Closed);
        }

        [Fact]
        public void Maintenance_ChargesThePartsAndTheWorkAndEndsTheRequest()
        {
            int id = NewRentFile("ملف فاتورة صيانة");
            // The request is saved straight through Send_MachineFileProcess, and the maintenance
            // screen shows its notes in request.
            Process request = new Process();
            request.CustomerID = cust; request.ProcessID = 30; request.fileid = id; request.Edate = DateTime.Today; request.notes = "تغيير الدرج";
            new machines().Send_MachineFileProcess(request);
            CloseReports();
            using (Form f = Open(new maintanence(id)))
            {
                Assert.Equal("تغيير الدرج", Get<TextBox>(f, "request").Text);
                Get<ComboBox>(f, "itemslist").SelectedValue = 802;
                Set(f, "quantity", "2");
                Set(f, "price", "15");
                Answering(() => Press(f, "add_btn_Click"));
                Set(f, "added", "50");
                // Parts are 2 × 15 = 30. Adding 50 of work makes a bill of 80.
                Assert.Equal("30", Get<TextBox>(f, "partstot").Text);
                Assert.Equal("80", Get<TextBox>(f, "billsum").Text);
                Answering(() => Press(f, "save_btn_Click"));
            }
            Printed<Reports.rent.maintenance>();
            CloseReports();
            // Saving the bill ends the request. Its process 31 order has debit 80 and takes 2
            // pieces of 802 out.
            Assert.False(File(id).MaintanenceRequested);
            int order = db.Int("select max(o.orderid) from orders o inner join rentorders r on r.orderid=o.orderid where r.fileid=@p0 and o.processid=31", id);
            Assert.Equal(80, db.Int("select debit from orders where orderid=@p0", order));
            Assert.Equal(2, db.Int("select outquantity from orderDetail where orderid=@p0 and compoundid=802", order));
        }

        [Fact]
        public void Archive_ListsTheFilesProcessesPrintsItAndUndoesTheClosingAndTheLatestPayment()
        {
            int id = NewRentFile("ملف للأرشيف");
            machines m = new machines();
            Process pay = new Process();
            // One paid period, to 29 February, with the counter going from 1000 to 1400. It is
            // linked to the delivery order and is followed by a closing on 1 March.
            pay.CustomerID = cust; pay.ProcessID = 28; pay.fileid = id; pay.Edate = pay.Payed_date = new DateTime(2024, 2, 1);
            pay.Payed_Enddate = new DateTime(2024, 2, 29); pay.peroids_count = 1; pay.lastCopiesCount = 1000; pay.CurrentCopiesCount = 1400;
            pay.debit = pay.credit = 100; pay.notes = ""; pay.ItemOrderID = File(id).itemOrderID;
            m.Pay_Subscription(pay);
            Process close = new Process();
            close.CustomerID = cust; close.ProcessID = 32; close.fileid = id; close.Edate = new DateTime(2024, 3, 1); close.notes = "غلق";
            m.Send_MachineFileProcess(close);
            CloseReports();

            using (Form f = Open(new filesArchives()))
            {
                DataGridView custs = Get<DataGridView>(f, "custs_GV");
                // Making a cell of the customer's row current is expected to fill files_GV with
                // that customer's files.
                custs.CurrentCell = custs.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["custid_col"].Value) == cust).Cells["custname_col"];
                Assert.Contains(Get<DataGridView>(f, "files_GV").Rows.Cast<DataGridViewRow>(), r => (int)r.Cells["fileid_col"].Value == id);
            }

            // Built with the file id, the archive lists its processes newest first: closing 32,
            // payment 28, delivery 27.
            using (Form f = Open(new filesArchives(id)))
            {
                DataGridView procs = Get<DataGridView>(f, "procs_GV");
                Assert.Equal(new[] { 32, 28, 27 }, procs.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["processid_col"].Value)).ToArray());
                Assert.Contains("الملف مغلق", Get<Label>(f, "status").Text);

                Answering(() => Press(f, "print_btn_Click"));
                ReportClass rep = Printed<Reports.rent.fileArchive>();
                CloseReports();
                // The printed archive has one row for each of the three processes.
                Assert.Equal(3, rep.Database.Tables["filearchive"].DataSource.Rows.Count);

                // The top row is deleted twice. The first delete removes the closing and reopens
                // the file, and the second removes the payment, leaving only the delivery.
                procs.CurrentCell = procs.Rows[0].Cells["process_col"];
                Answering(() => Press(f, "del_btn_Click"));
                Assert.False(File(id).Closed);
                procs.CurrentCell = procs.Rows[0].Cells["process_col"];
                Answering(() => Press(f, "del_btn_Click"));
                Assert.Equal(new[] { 27 }, procs.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["processid_col"].Value)).ToArray());
            }
            Machine_File file = File(id);
            // Undoing the payment puts back the paid date of 31 January and the counter of 1000
            // from before it.
            Assert.Equal(new DateTime(2024, 1, 31), file.LastPayedDate.Date);
            Assert.Equal(1000, file.lastCopiesCount);
        }
    }
}
