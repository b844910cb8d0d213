/*
 * Builds a three-level cascade in which choosing a customer lists that customer's files, and
 * choosing a file shows its status line and process rows. Each bind method sets filling while it
 * refills a grid, so the grid's SelectionChanged handler ignores those changes. The bind method
 * then calls the next handler itself, once. fileid and custid are shared by print, reprint, edit
 * and delete, and fileid is 0 whenever no file is selected. Edit and delete choose their action
 * from the selected row's process id and from whether its order id is the file's latest for that
 * process.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// أرشيف الملفات (menu MachinesFilesRenting, opened from MachinesFilesForm for all files or
    /// for one file): the customers having machine files (closed files too), a customer's files
    /// and the selected file's processes in an optional period. The file's archive report
    /// (fileArchive) is printed with machines.printFileArchive; a process can be printed again,
    /// a payment or the open maintenance request edited, and a payment, a maintenance request or
    /// a closing deleted: deleting the closing reopens the file, deleting the latest request ends
    /// the file's request and deleting the latest payment brings the file's paid end date and
    /// counter reading back to those of the payment (or delivery) before it.
    /// </summary>
    public partial class filesArchives : Form
    {
        /// <summary>
        /// Current file and its customer; fileid 0 makes bindProcs do nothing and print refuse.
        /// </summary>
        int fileid, custid;
        /// <summary>
        /// Left true by the parameterless constructor; the one-file constructor clears it, so load
        /// hides searching and the customers grid.
        /// </summary>
        bool allFiles = true;
        /// <summary>
        /// True while a grid is being cleared or filled, so selection events raised by those row
        /// changes do not rebind midway.
        /// </summary>
        bool filling;

        public filesArchives()
        {
            InitializeComponent();
            // Without this, binding a DataTable would add a column for every table column beside
            // the designer's.
            custs_GV.AutoGenerateColumns = false;
            procs_GV.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Chains to this() so the grid setup also runs for the one-file form.
        /// </summary>
        public filesArchives(int fileid) : this()
        {
            this.fileid = fileid;
            allFiles = false;
        }

        private void filesArchives_Load(object sender, EventArgs e)
        {
            if (allFiles)
            {
                filesTypes.SelectedIndex = 0;
                return;
            }
            // One file: its customer's files are listed and the file is selected.
            search_panel.Visible = false;
            custs_GV.Visible = false;
            custid = new machines().getFile(fileid).CustID;
            // Kept aside because bindFiles runs files_GV_SelectionChanged, which overwrites fileid
            // with the first row's file; if no row matches, that first file stays selected.
            int f = fileid;
            bindFiles();
            foreach (DataGridViewRow r in files_GV.Rows)
                if ((int)r.Cells["fileid_col"].Value == f) files_GV.CurrentCell = r.Cells["filename_col"];
        }

        void bindCusts()
        {
            filling = true;
            custs_GV.DataSource = new machines().Search_customers_having_files(searchtext.Text, true, filesTypes.SelectedIndex).Tables[0];
            filling = false;
            // Runs once by hand after the fill, since events were ignored while filling.
            custs_GV_SelectionChanged(null, null);
        }

        private void search_Changed(object sender, EventArgs e)
        {
            if (allFiles && filesTypes.SelectedIndex != -1) bindCusts();
        }

        private void custs_GV_SelectionChanged(object sender, EventArgs e)
        {
            if (filling) return;
            files_GV.Rows.Clear();
            if (custs_GV.CurrentRow == null) return;
            // Parsed through ToString because the bound table's column type is not fixed here.
            custid = int.Parse(custs_GV.CurrentRow.Cells["custid_col"].Value.ToString());
            bindFiles();
        }

        void bindFiles()
        {
            filling = true;
            files_GV.Rows.Clear();
            foreach (Machine_File f in new machines().GetCustfiles(custid))
                files_GV.Rows.Add(f.fileID, f.fileno, f.fileName, f.notes);
            filling = false;
            files_GV_SelectionChanged(null, null);
        }

        private void files_GV_SelectionChanged(object sender, EventArgs e)
        {
            if (filling) return;
            procs_GV.DataSource = null;
            status.ResetText();
            // Cleared before the row check so an empty files grid leaves no file selected.
            fileid = 0;
            if (files_GV.CurrentRow == null) return;
            fileid = (int)files_GV.CurrentRow.Cells["fileid_col"].Value;
            bindProcs();
        }

        void bindProcs()
        {
            if (fileid == 0) return;
            machines m = new machines();
            Machine_File file = m.getFile(fileid);
            string st = (file.Renting ? "إيجار" : "بيع") + " - " + (file.Closed ? "الملف مغلق" : "الملف مفتوح");
            // For renting files a nonzero itemOrderID means the machine is with the customer.
            if (file.Renting) st += " - " + (file.itemOrderID != 0 ? "الآلة لدى العميل" : "لا توجد آلة لدى العميل");
            if (file.MaintanenceRequested) st += " - يوجد طلب صيانة";
            status.Text = st;
            // The end date is pushed to its last second: end 10 May gives 10 May 23:59:59, so
            // processes on the end day itself are included; the dates are passed even when
            // inperoid is unchecked.
            procs_GV.DataSource = m.GetCustAcc_Peroid(fileid, strt_date.Value.Date, end_date.Value.Date.AddDays(1).AddSeconds(-1), inperoid.Checked).Tables[0];
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        private void show_btn_Click(object sender, EventArgs e)
        {
            bindProcs();
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            if (fileid == 0) { MessageBox.Show("يرجى اختيار ملف أولاٌ"); return; }
            new machines().printFileArchive(custid, fileid, strt_date.Value.Date, end_date.Value.Date.AddDays(1).AddSeconds(-1), inperoid.Checked);
        }

        /// <summary>
        /// Shows a message and returns false with both ids 0 when no process row is current.
        /// </summary>
        bool selected(out int orderid, out int processid)
        {
            orderid = 0;
            processid = 0;
            if (procs_GV.CurrentRow == null) { MessageBox.Show("يرجى اختيار عملية"); return false; }
            orderid = int.Parse(procs_GV.CurrentRow.Cells["orderid_col"].Value.ToString());
            processid = int.Parse(procs_GV.CurrentRow.Cells["processid_col"].Value.ToString());
            return true;
        }

        private void reprint_btn_Click(object sender, EventArgs e)
        {
            int orderid, processid;
            if (!selected(out orderid, out processid)) return;
            machines m = new machines();
            // Each process kind reprints with its own report; any other process prints as a sale
            // bill on the default paper.
            if (processid == (int)processes.PayRentSubscription)
                m.printSubscriptionPayment(orderid, custid);
            else if (processid == (int)processes.RentedMachineDelivery || processid == (int)processes.RestoreRentedMachine)
                m.printStockOrder(orderid);
            else if (processid == (int)processes.MaintenanceForMachine)
                new Maintanences().printbill(orderid, custid);
            else if (processid == (int)processes.RequestMachineMaintenance || processid == (int)processes.CloseMachineFile)
                m.printProcess(orderid);
            else
                m.printbill(orderid, custid, GeneralSetting.Settings.default_sale_bill_paper);
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            int orderid, processid;
            if (!selected(out orderid, out processid)) return;
            machines m = new machines();
            // Only payments are editable, plus a maintenance request that is still open and is the
            // file's latest request.
            if (processid == (int)processes.PayRentSubscription)
                MainForm.ShowEditForm(new Pay_Subscription(fileid, orderid));
            else if (processid == (int)processes.RequestMachineMaintenance && m.getFile(fileid).MaintanenceRequested
                     && orderid == m.GetCustlastProcess_orderid(custid, processid, fileid))
                MainForm.ShowEditForm(new MachineFileProcess(fileid, processid));
            else
                MessageBox.Show("لا يمكن تعديل هذه العملية من الأرشيف");
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int orderid, processid;
            if (!selected(out orderid, out processid)) return;
            // Only payments, maintenance requests and closings can be deleted here.
            if (processid != (int)processes.PayRentSubscription && processid != (int)processes.RequestMachineMaintenance
                && processid != (int)processes.CloseMachineFile)
            { MessageBox.Show("لا يمكن حذف هذه العملية من الأرشيف"); return; }
            if (MessageBox.Show("هل تريد حذف " + Sale_Stock.process[processid] + " ؟", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            machines m = new machines();
            // Must be read before DelProcess: afterwards the same query returns the previous order
            // instead.
            bool latest = orderid == m.GetCustlastProcess_orderid(custid, processid, fileid);
            m.DelProcess(orderid, processid);
            if (processid == (int)processes.CloseMachineFile)
                m.UndoCloseFile(fileid);
            else if (processid == (int)processes.RequestMachineMaintenance && latest)
                m.FinishRequestMachineMaintence(fileid);
            else if (processid == (int)processes.PayRentSubscription && latest)
            {
                // The deleted payment is gone, so this now finds the one before it, whose copies
                // count and paid end date are restored. For example, deleting a payment paid to 30
                // June falls back to the earlier one paid to 31 May.
                int prev = m.GetCustlastProcess_orderid(custid, processid, fileid);
                if (prev != 0)
                {
                    Process p = m.GetProcess(prev);
                    m.SetEndDate(fileid, p.CurrentCopiesCount, p.Payed_Enddate.Date);
                }
                else
                {
                    // With no earlier payment the file returns to its delivery's end date and its
                    // last copies count.
                    prev = m.GetCustlastProcess_orderid(custid, (int)processes.RentedMachineDelivery, fileid);
                    if (prev != 0)
                    {
                        Process p = m.GetProcess(prev);
                        m.SetEndDate(fileid, p.lastCopiesCount, p.Payed_Enddate.Date);
                    }
                }
            }
            bindProcs();
        }

        private void filesArchives_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Runs from bottom to top; the Red colours are replaced by InterpolationColors
                // below.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // Two colours share position 0, so the fill goes from color2_custs at the bottom
                // to color3_custs at the top, and color1_custs shows no band.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }
    }
}
