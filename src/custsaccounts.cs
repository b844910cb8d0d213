/*
 * Shows the archive of one customer's processes, or of cash sales when cash is true. The
 * constructor sets the mode. In cash mode it hides the customer, balance and statement panels, and
 * custid stays 0. Otherwise it loads every customer into custname, whose selection sets custid.
 * showaccs_Click and searchnotes_Click fill accs_GV and then reset the details through
 * ClearDetails. A row click passes its orderid to ShowProcess, which loads the process field that
 * edit_process_Click and print_process_Click act on; both refuse while process.orderid is 0, so a
 * row must be clicked first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// The archive of a customer's transactions (custaccs): the list of the customer's processes
    /// in a period or in all, the balance before and after, the details, items and edit log of the
    /// chosen process, which can be opened for editing in its own screen or printed again, and the
    /// customer's account statement. With cash true it is the archive of cash sales (customer 0),
    /// without the customer, balance and statement parts.
    /// </summary>
    public partial class custsaccounts : Form
    {
        /// <summary>
        /// Fixed by the constructor; it decides whether a customer must be chosen and whether
        /// balances are shown.
        /// </summary>
        bool cash = false;
        /// <summary>
        /// 0 is the cash customer, also while no customer is chosen.
        /// </summary>
        int custid = 0;
        /// <summary>
        /// The process shown in the details part; its orderid is 0 while none is chosen.
        /// </summary>
        CustProcess process;
        /// <summary>
        /// Placeholder text for the customer search box, compared by search_custs_Enter to tell the
        /// hint from typed text.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";

        public custsaccounts(bool cash)
        {
            InitializeComponent();
            this.cash = cash;
            if (cash)
            {
                title.Text = "أرشيف الفواتير النقدية";
                this.Text = title.Text;
                custs_panel.Visible = false;
                balance_panel.Visible = false;
                print_panel.Visible = false;
            }
            else
            {
                search_custs.Text = srch;
                customers c = new customers();
                DataSet ds = c.GetAllcustomers();
                // The list comes from a DataSet table, so SelectedValue gives the custid column of
                // the chosen row.
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // Starts with no customer selected, so custid stays 0 until the user picks one.
                custname.SelectedIndex = -1;
            }
            // Toggled on then off so that the date pickers start disabled.
            inperoid.Checked = true; inperoid.Checked = false;
        }

        private void custsaccounts_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on focus; text the user typed earlier is kept.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Requiring focus keeps the placeholder assignment in the constructor from starting a
            // search.
            if (search_custs.Focused)
            {
                customers c = new customers();
                DataSet ds = c.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // With no matches the combo box would still show the old name, so its text is
                // cleared.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue throws and is caught, and a value that does not parse makes
                // TryParse set custid to 0, so both cases fall back to the cash customer.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }
        }

        /// <summary>
        /// The period's first moment and last second; whole days, swapped when reversed.
        /// </summary>
        void Period(out DateTime str, out DateTime end)
        {
            str = strt_date.Value.Date;
            end = end_date.Value.Date;
            // For example, a start on the 10th and an end on the 3rd are swapped, and end then
            // becomes the 10th at 23:59:59.
            if (str > end)
            {
                DateTime d = str; str = end; end = d;
            }
            // Adding a day and taking off a second makes the range include every time of the last
            // day, not just its midnight.
            end = end.AddDays(1).AddSeconds(-1);
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // Cash mode skips this check because its processes belong to customer 0.
            if (!cash && custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            DateTime str, end;
            Period(out str, out end);
            custaccs ca = new custaccs();
            // The dates are worked out even when the period box is off; the flag is passed along
            // with them.
            accs_GV.DataSource = ca.GetCustAcc_Peroid(custid, str, end, inperoid.Checked).Tables[0];
            if (!cash)
            {
                double str_credit, str_debit, end_credit, end_debit;
                // With a period, the balances before and after it come from custaccs.
                if (inperoid.Checked)
                    ca.GetCustStr_minB(custid, str, end, out str_credit, out str_debit, out end_credit, out end_debit);
                else
                {
                    // The whole account: its opening balance and its balance now.
                    customer c = new customers().GetcustomerData(custid);
                    str_credit = c.credit; str_debit = c.debit;
                    end_credit = c.Fcredit; end_debit = c.Fdebit;
                }
                this.str_credit.Text = str_credit.ToString();
                this.str_debit.Text = str_debit.ToString();
                this.end_credit.Text = end_credit.ToString();
                this.end_debit.Text = end_debit.ToString();
            }
            // The list was replaced, so details of a process from the old list are cleared, and
            // process is reset so edit and print wait for a new row click.
            ClearDetails();
        }

        private void searchnotes_Click(object sender, EventArgs e)
        {
            custaccs ca = new custaccs();
            // The notes search is not limited to the chosen customer or period.
            accs_GV.DataSource = ca.SearchCustNotes(search_notes.Text.ToString()).Tables[0];
            ClearDetails();
        }

        void ClearDetails()
        {
            // A fresh CustProcess has orderid 0, the value edit and print treat as "nothing
            // chosen".
            process = new CustProcess();
            processno.ResetText(); pdate.ResetText(); debit.ResetText(); credit.ResetText(); pnotes.ResetText();
            items_GV.DataSource = null;
            log_GV.DataSource = null;
        }

        private void accs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header.
            if (e.RowIndex == -1)
                return;
            int orderid = 0;
            // If the cell does not parse, orderid is 0 and ShowProcess runs with 0.
            int.TryParse(accs_GV.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString(), out orderid);
            ShowProcess(orderid);
        }

        /// <summary>
        /// Fills the details part with one process: its number, date, amounts and notes, the items
        /// of a bill or a return, and its log of saves and edits.
        /// </summary>
        void ShowProcess(int orderid)
        {
            custaccs ca = new custaccs();
            process = ca.GetAcc(orderid);
            processno.Text = process.Processno.ToString();
            pdate.Text = process.edate.ToShortDateString();
            debit.Text = process.debit.ToString();
            credit.Text = process.credit.ToString();
            pnotes.Text = process.notes;
            // Only bills and returns have item lines; cash receipts and account changes show no
            // items.
            if (process.processid == (int)processes.SaleBill || process.processid == (int)processes.cashbill)
                items_GV.DataSource = ca.GetSaleItems(orderid).Tables[0];
            else if (process.processid == (int)processes.SaleRetrun || process.processid == (int)processes.cashRetrun)
                items_GV.DataSource = ca.GetSaleRetrunItems(orderid).Tables[0];
            else
                items_GV.DataSource = null;
            // The log is loaded for every kind of process.
            log_GV.DataSource = ca.GetLog(orderid).Tables[0];
        }

        private void edit_process_Click(object sender, EventArgs e)
        {
            if (process.orderid == 0)
            {
                MessageBox.Show("يرجى اختيار عملية أولاً");
                return;
            }
            Form f = null;
            // Bills, returns and cash receipts open by their process number, while account
            // additions and subtractions open by orderid.
            switch ((processes)process.processid)
            {
                case processes.SaleBill:
                case processes.cashbill:
                    f = new Saleing(process.Processno);
                    break;
                case processes.SaleRetrun:
                case processes.cashRetrun:
                    f = new saleingRetrun(process.Processno, false);
                    break;
                case processes.custincash:
                case processes.custoutcash:
                    f = new CustCash(process.Processno);
                    break;
                case processes.custadd:
                case processes.csutsub:
                    f = new CustAlterAcc(process.orderid);
                    break;
            }
            // Any other process type leaves f null and cannot be edited here.
            if (f == null)
            {
                MessageBox.Show("لا يمكن تعديل هذه العملية");
                return;
            }
            // The editor opens as a child of the same MDI parent, so it sits beside this archive.
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void print_process_Click(object sender, EventArgs e)
        {
            if (process.orderid == 0)
            {
                MessageBox.Show("يرجى اختيار عملية أولاً");
                return;
            }
            switch ((processes)process.processid)
            {
                case processes.SaleBill:
                case processes.cashbill:
                    // Sale bills print on the paper size taken from the general settings.
                    new Sales().printbill(process.orderid, process.Custid, GeneralSetting.Settings.default_sale_bill_paper);
                    break;
                case processes.SaleRetrun:
                case processes.cashRetrun:
                    new SalesRetrun().printbill(process.orderid, process.Custid);
                    break;
                case processes.custincash:
                case processes.custoutcash:
                    custcashes cc = new custcashes();
                    // Cash receipts are fetched again by process number before printing.
                    cc.printreceipt(cc.GetCheck(process.Processno));
                    break;
                case processes.custadd:
                case processes.csutsub:
                    custAlterAcces ca = new custAlterAcces();
                    // Account changes are fetched again by orderid before printing.
                    ca.printAlter(ca.GetAlter(process.orderid));
                    break;
                default:
                    MessageBox.Show("لا يمكن طباعة هذه العملية");
                    break;
            }
        }

        private void print_acc_Click(object sender, EventArgs e)
        {
            // There is no cash check here, because in cash mode the statement panel is hidden.
            if (custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            DateTime str, end;
            Period(out str, out end);
            // The statement uses the same period and period flag as the list, plus the detailed
            // and by-date options.
            new custaccs().printAcc(custid, str, end, inperoid.Checked, detailed.Checked, bydate.Checked);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void custsaccounts_Resize(object sender, EventArgs e)
        {
            // Keeps the title centred on resize, and Invalidate repaints the gradient, which
            // depends on the form's size.
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void custsaccounts_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient runs from the bottom edge to the top. The Red colours are
                // placeholders that InterpolationColors replaces.
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // The first two positions are both 0, so the second colour starts at the bottom
                // edge and blends into the third colour at the top.
                cb.Positions = new float[] { 0, 0, 1 };
                gbr.InterpolationColors = cb;
                // The brush is disposed after filling.
                e.Graphics.FillRectangle(gbr, this.ClientRectangle);
                // A zero-height client area, as when the form is minimised, makes the two gradient
                // points equal, which the brush constructor rejects. The empty catch then skips
                // painting.
                gbr.Dispose();
            }
            catch
            {
            }
        }
    }
}
