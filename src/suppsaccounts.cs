/*
 * Shows the archive of one supplier's transactions, either in a chosen period or over the whole
 * account. The user picks a supplier by name or by id, and the two lists are kept on the same
 * index. showaccs_Click then fills the transaction grid and the opening and closing balances, and
 * clears the details part. Clicking a row calls ShowProcess, which stores the chosen process in
 * the shared field process. The edit and print buttons read that field and pick a screen or a
 * printout by its process kind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// The archive of a supplier's transactions (suppaccs): the list of the supplier's processes
    /// in a period or in all, the balance before and after, the details, items and edit log of the
    /// chosen process, which can be opened for editing in its own screen or printed again, and the
    /// supplier's account statement.
    /// </summary>
    public partial class suppsaccounts : Form
    {
        /// <summary>
        /// The process shown in the details part; its orderid is 0 while none is chosen.
        /// </summary>
        SuppProcess process;
        /// <summary>
        /// Prompt text shown in the search box at start. search_supps_Enter empties the box only
        /// while it still holds exactly this text, so text the user has typed is kept.
        /// </summary>
        string srch = "ابحث فى الموردين من هنا";

        public suppsaccounts()
        {
            InitializeComponent();
            search_supps.Text = srch;
            suppliers s = new suppliers();
            // suppname and suppid are filled in the same order, so one index names one supplier.
            foreach (supplier sup in s.GetAllsuppliers())
            {
                suppname.Items.Add(sup.suppname);
                suppid.Items.Add(sup.suppid);
            }
            // Toggled on then off so that the date pickers start disabled.
            inperoid.Checked = true; inperoid.Checked = false;
        }

        /// <summary>
        /// Returns 0 when no supplier is selected or suppid's text is not a number, and every
        /// caller treats 0 as no supplier chosen.
        /// </summary>
        int SuppId()
        {
            int id = 0;
            if (suppid.SelectedIndex != -1)
                int.TryParse(suppid.Text.ToString(), out id);
            return id;
        }

        private void suppsaccounts_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        private void search_supps_Enter(object sender, EventArgs e)
        {
            if (search_supps.Text.ToString() == srch)
            {
                search_supps.ForeColor = Color.Black;
                search_supps.ResetText();
            }
        }

        private void search_supps_TextChanged(object sender, EventArgs e)
        {
            // Reacts only while the user types: the constructor's assignment of the prompt text
            // also raises TextChanged, but the box has no focus then, so the full list is left as
            // it is.
            if (search_supps.Focused)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers s = new suppliers();
                foreach (supplier su in s.Searchsuppliers(search_supps.Text.ToString(), true))
                {
                    suppname.Items.Add(su.suppname);
                    suppid.Items.Add(su.suppid);
                }
                // Setting index 0 raises suppname_SelectedIndexChanged, which moves suppid to the
                // first match. With no match, the name box is emptied and suppid keeps no
                // selection, so SuppId returns 0.
                if (suppname.Items.Count != 0)
                    suppname.SelectedIndex = 0;
                else
                    suppname.ResetText();
            }
        }

        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler and suppid_SelectedIndexChanged mirror each other. The echo stops
            // because the second assignment sets an index that already matches.
            suppid.SelectedIndex = suppname.SelectedIndex;
        }

        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
        }

        /// <summary>
        /// The period's first moment and last second; whole days, swapped when reversed.
        /// </summary>
        void Period(out DateTime str, out DateTime end)
        {
            // Example: with a start on day 5 and an end on day 3, the two are swapped, giving str
            // as day 3 at 00:00:00 and end as day 5 at 23:59:59.
            str = strt_date.Value.Date;
            end = end_date.Value.Date;
            if (str > end)
            {
                DateTime d = str; str = end; end = d;
            }
            // Moves end to the last second of its day, so a whole last day is covered.
            end = end.AddDays(1).AddSeconds(-1);
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            int id = SuppId();
            if (id == 0)
            {
                // The supplier list gets focus before the modal message, so the user can choose
                // right after closing it.
                suppname.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
                return;
            }
            DateTime str, end;
            // The period is worked out even when inperoid is unchecked; the dates are always
            // passed on together with inperoid.Checked.
            Period(out str, out end);
            suppaccs sa = new suppaccs();
            accs_GV.DataSource = sa.GetSuppAcc_Peroid(id, str, end, inperoid.Checked).Tables[0];
            double str_credit, str_debit, end_credit, end_debit;
            // With a period, the balances before and after it come back as out values from
            // GetSuppStr_val.
            if (inperoid.Checked)
                sa.GetSuppStr_val(id, str, end, out str_credit, out str_debit, out end_credit, out end_debit);
            else
            {
                // The whole account: its opening balance and its balance now.
                supplier s = new suppliers().GetsupplierData(id);
                str_credit = s.credit; str_debit = s.debit;
                end_credit = s.Fcredit; end_debit = s.Fdebit;
            }
            this.str_credit.Text = str_credit.ToString();
            this.str_debit.Text = str_debit.ToString();
            this.end_credit.Text = end_credit.ToString();
            this.end_debit.Text = end_debit.ToString();
            // Clears the details after every reload so that process no longer points into an
            // earlier list; edit and print then ask for a new choice.
            ClearDetails();
        }

        void ClearDetails()
        {
            // Per the field's comment, this fresh process carries orderid 0, the value that
            // edit_process_Click and print_process_Click check for.
            process = new SuppProcess();
            processno.ResetText(); pdate.ResetText(); debit.ResetText(); credit.ResetText(); pnotes.ResetText();
            items_GV.DataSource = null;
            log_GV.DataSource = null;
        }

        private void accs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1.
            if (e.RowIndex == -1)
                return;
            int orderid = 0;
            // If the cell is not a number, orderid stays 0 and is still passed to ShowProcess.
            int.TryParse(accs_GV.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString(), out orderid);
            ShowProcess(orderid);
        }

        /// <summary>
        /// Fills the details part with one process: its number, date, amounts and notes, the items
        /// of a bill or a return, and its log of saves and edits.
        /// </summary>
        void ShowProcess(int orderid)
        {
            suppaccs sa = new suppaccs();
            // Replaces the shared process that the edit and print buttons act on.
            process = sa.GetAcc(orderid);
            processno.Text = process.Processno.ToString();
            pdate.Text = process.edate.ToShortDateString();
            debit.Text = process.debit.ToString();
            credit.Text = process.credit.ToString();
            pnotes.Text = process.notes;
            // Only purchase bills and purchase returns get an item list. Every other kind sets the
            // items grid to null, so items from a process shown earlier do not stay on screen.
            if (process.processid == (int)processes.PurchaseBill)
                items_GV.DataSource = sa.GetPurchaseItems(orderid).Tables[0];
            else if (process.processid == (int)processes.PurchaseRetrun)
                items_GV.DataSource = sa.GetPurchaseRetrunItems(orderid).Tables[0];
            else
                items_GV.DataSource = null;
            log_GV.DataSource = sa.GetLog(orderid).Tables[0];
        }

        private void edit_process_Click(object sender, EventArgs e)
        {
            if (process.orderid == 0)
            {
                MessageBox.Show("يرجى اختيار عملية أولاً");
                return;
            }
            Form f = null;
            // Bills, returns and cash processes open their editor by Processno, while add and
            // subtract adjustments open by orderid. Any other kind leaves f null.
            switch ((processes)process.processid)
            {
                case processes.PurchaseBill:
                    f = new purchasing(process.Processno);
                    break;
                case processes.PurchaseRetrun:
                    f = new purchasingRetrun(process.Processno);
                    break;
                case processes.suppcashout:
                case processes.suppcashin:
                    f = new SuppCash(process.Processno);
                    break;
                case processes.suppadd:
                case processes.suppsub:
                    f = new SuppAlterAcc(process.orderid);
                    break;
            }
            if (f == null)
            {
                MessageBox.Show("لا يمكن تعديل هذه العملية");
                return;
            }
            // The editor opens as a sibling under the same MDI parent and is shown without
            // waiting. This screen does not reload its list afterwards.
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
            // Uses the same grouping of kinds as edit_process_Click. Bills and returns print by
            // orderid and suppid, cash receipts are looked up by Processno, and adjustments by
            // orderid.
            switch ((processes)process.processid)
            {
                case processes.PurchaseBill:
                    new purchases().printbill(process.orderid, process.suppid);
                    break;
                case processes.PurchaseRetrun:
                    new purchasesRetrun().printbill(process.orderid, process.suppid);
                    break;
                case processes.suppcashout:
                case processes.suppcashin:
                    suppcashes sc = new suppcashes();
                    sc.printreceipt(sc.GetCheck(process.Processno));
                    break;
                case processes.suppadd:
                case processes.suppsub:
                    suppAlterAcces sa = new suppAlterAcces();
                    sa.printAlter(sa.GetAlter(process.orderid));
                    break;
                default:
                    MessageBox.Show("لا يمكن طباعة هذه العملية");
                    break;
            }
        }

        private void print_acc_Click(object sender, EventArgs e)
        {
            int id = SuppId();
            if (id == 0)
            {
                suppname.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
                return;
            }
            DateTime str, end;
            Period(out str, out end);
            // Uses the same supplier check and Period as showaccs_Click, so the statement covers
            // the range being shown. detailed.Checked is passed on as given.
            new suppaccs().printAcc(id, str, end, inperoid.Checked, detailed.Checked);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void suppsaccounts_Resize(object sender, EventArgs e)
        {
            // Keeps the title centred on the form's width. Invalidate repaints the gradient,
            // because Paint fills the whole client area at its new size.
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void suppsaccounts_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is swallowed, so the form keeps its default background.
            try
            {
                // The gradient runs from the bottom edge up to the top. The two Red placeholders
                // are overridden by the InterpolationColors set below.
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                // Positions 0, 0 and 1 put color1 and color2 both at the bottom, so the visible
                // blend runs from color2 at the bottom to color3 at the top.
                cb.Positions = new float[] { 0, 0, 1 };
                gbr.InterpolationColors = cb;
                e.Graphics.FillRectangle(gbr, this.ClientRectangle);
                gbr.Dispose();
            }
            catch
            {
            }
        }
    }
}
