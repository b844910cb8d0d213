/*
 * Collects and saves one subscription payment for a rented machine file, either new or an edit of
 * a saved payment. The load handler fills the cash-box list and reads the base values (previous
 * end date, counter reading, copy allowance, copy cost) from the file for a new payment or from
 * the saved process for an edit. Every value change then runs compute, which refreshes the derived
 * fields. Saving checks the inputs, copies the form into a Process and hands it to
 * machines.Pay_Subscription.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// تسديد اشتراك (menu MachinesFilesRenting, opened from MachinesFilesForm with order 0 for a
    /// new payment and from the files archive with a payment's order to edit it): the customer
    /// pays a number of rental periods of the file. The value is periods × period cost plus the
    /// copies over the allowance (allowed copies per period) at the additional copy cost, plus
    /// additions less discounts; the paid end date moves on by periods × the period's months
    /// unless it is set by hand. machines.Pay_Subscription saves the order (debit the value,
    /// credit the amount paid into the cash box) and its rentorders row, moves the file's paid
    /// end date and counter reading, and prints the receipt.
    /// </summary>
    public partial class Pay_Subscription : Form
    {
        /// <summary>
        /// lastCount, allowed, copyCost and itemorderid come from the file for a new payment, but
        /// from the saved process when editing, so an edit keeps the figures it was made with.
        /// </summary>
        int fileid, orderid, itemorderid, lastCount, allowed;
        double periodCost, copyCost;
        /// <summary>
        /// The paid end date before this payment; compute adds months to it.
        /// </summary>
        DateTime baseEnd;
        Machine_File file;
        /// <summary>
        /// Parallel to bankname's items: index i in the combo box is bank id bankIds[i].
        /// </summary>
        int[] bankIds = new int[0];
        /// <summary>
        /// While true, compute returns at once, so control events raised during load do not
        /// overwrite the saved values.
        /// </summary>
        bool loading;

        public Pay_Subscription(int fileid, int orderid)
        {
            InitializeComponent();
            this.fileid = fileid;
            this.orderid = orderid;
        }

        private void Pay_Subscription_Load(object sender, EventArgs e)
        {
            loading = true;
            // -1 means no saved amount to restore; an edited payment's credit is 0 or more.
            double editedPaid = -1;
            foreach (Bank b in new banks().GetAllBanks())
            {
                bankname.Items.Add(b.bankname);
                Array.Resize(ref bankIds, bankIds.Length + 1);
                bankIds[bankIds.Length - 1] = b.bankid;
            }
            // If the default bank is not in the list, IndexOf gives -1 and nothing is selected.
            bankname.SelectedIndex = Array.IndexOf(bankIds, Stationdata.DBankID);

            machines m = new machines();
            file = m.getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filename.Text = file.fileName;
            periodCost = file.PeroidCost;
            peroidcost.Text = periodCost.ToString();
            peroidmonths.Text = file.peroidByMonth.ToString();
            if (orderid == 0)
            {
                baseEnd = file.LastPayedDate.Date;
                lastCount = file.lastCopiesCount;
                allowed = file.allowedCopies;
                copyCost = file.additionalCopyCost;
                itemorderid = file.itemOrderID;
                currentCount.Text = lastCount.ToString();
            }
            else
            {
                Process p = m.GetProcess(orderid);
                lastCount = p.lastCopiesCount;
                allowed = p.allowedCopies;
                copyCost = p.additionalCopyCost;
                itemorderid = p.ItemOrderID;
                // Rebuilds the end date before this payment by going back periods × months from
                // the saved end, e.g. 2 periods of 3 months go back 6 months. The product is cut
                // to whole months.
                baseEnd = p.Payed_Enddate.Date.AddMonths(-(int)(p.peroids_count * file.peroidByMonth));
                payDate.Value = p.Payed_date;
                peroids.Value = (decimal)p.peroids_count;
                currentCount.Text = p.CurrentCopiesCount.ToString();
                adds.Text = p.adds.ToString();
                subs.Text = p.subs.ToString();
                change.Checked = p.change;
                pre_balance.Checked = p.pre_balance;
                notes.Text = p.notes;
                editedPaid = p.credit;
                bankname.SelectedIndex = Array.IndexOf(bankIds, p.BankID);
                endDate.Value = p.Payed_Enddate.Date;
            }
            lastend.Text = baseEnd.ToString("yyyy/MM/dd");
            lastcount.Text = lastCount.ToString();
            allowedcopies.Text = allowed.ToString();
            copycost.Text = copyCost.ToString();
            // compute must run after loading is cleared, and it sets paid to the total; the edited
            // amount is put back after it.
            loading = false;
            compute();
            if (editedPaid >= 0)
                paid.Text = editedPaid.ToString();
        }

        /// <summary>
        /// Works out the extra copies, their cost, the value to pay and (unless changed by hand)
        /// the new paid end date; the amount paid follows the value.
        /// </summary>
        void compute()
        {
            if (loading) return;
            double periods = (double)peroids.Value;
            int cur = 0;
            int.TryParse(currentCount.Text, out cur);
            // Copies over the allowance. For example, reading 1500, last 1000, allowed 200, 2
            // periods gives 1500 − 1000 − 400 = 100 extra. allowed × periods is cut to an int.
            int extra = cur - lastCount - (int)(allowed * periods);
            // A reading within the allowance gives no extra copies rather than a credit.
            if (extra < 0) extra = 0;
            double a = 0, s = 0;
            double.TryParse(adds.Text, out a);
            double.TryParse(subs.Text, out s);
            extracopies.Text = extra.ToString();
            double copies = Math.Round(extra * copyCost, 2);
            copiescost.Text = copies.ToString();
            // For example, 2 periods at 300 plus 100 copies at 0.5 gives 600 + 50 = 650, plus
            // additions and less discounts.
            double tot = Math.Round(periods * periodCost + copies + a - s, 2);
            total.Text = tot.ToString();
            // The amount paid is reset to the total on every recalculation, so a typed amount is
            // lost when any value changes.
            paid.Text = tot.ToString();
            if (!change.Checked)
                endDate.Value = baseEnd.AddMonths((int)(periods * file.peroidByMonth));
        }

        private void values_Changed(object sender, EventArgs e)
        {
            compute();
        }

        private void change_CheckedChanged(object sender, EventArgs e)
        {
            // The end date can be edited only while change is checked; unchecking it recomputes
            // the date.
            endDate.Enabled = change.Checked;
            compute();
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            int cur = 0;
            double pd = 0, tot = 0, a = 0, s = 0;
            // A reading that is not a number or is below the previous reading stops the save.
            if (!int.TryParse(currentCount.Text, out cur) || cur < lastCount)
            { MessageBox.Show("قراءة العداد الحالية أقل من القراءة السابقة"); return; }
            if (!double.TryParse(paid.Text, out pd) || pd < 0)
            { MessageBox.Show("يرجى كتابة المبلغ المدفوع"); return; }
            // A cash box is needed only when money is received.
            if (pd > 0 && bankname.SelectedIndex == -1)
            { MessageBox.Show("يرجى اختيار الخزينة"); return; }
            double.TryParse(total.Text, out tot);
            double.TryParse(adds.Text, out a);
            double.TryParse(subs.Text, out s);
            Process x = new Process();
            // Order 0 saves a new payment. Otherwise the existing order is saved again.
            x.OrderID = orderid;
            x.CustomerID = file.CustID;
            x.ProcessID = (int)processes.PayRentSubscription;
            x.fileid = fileid;
            x.Edate = payDate.Value.Date;
            x.Payed_date = payDate.Value.Date;
            x.Payed_Enddate = endDate.Value.Date;
            x.peroids_count = (double)peroids.Value;
            x.change = change.Checked;
            x.pre_balance = pre_balance.Checked;
            x.lastCopiesCount = lastCount;
            x.CurrentCopiesCount = cur;
            x.allowedCopies = allowed;
            x.additionalCopyCost = copyCost;
            x.ItemOrderID = itemorderid;
            x.adds = a;
            x.subs = s;
            x.debit = tot;
            x.credit = pd;
            // Bank 0 is stored when nothing was paid.
            x.BankID = pd > 0 ? bankIds[bankname.SelectedIndex] : 0;
            x.notes = notes.Text;
            orderid = new machines().Pay_Subscription(x);
            MessageBox.Show("تم حفظ التسديد");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Pay_Subscription_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The red end colours are replaced by the InterpolationColors blend below.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // The first two colours are both at position 0, so the fill runs from the second
                // colour at the bottom edge to the third at the top.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }

        private void Pay_Subscription_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, like Tab.
            if (e.KeyData == Keys.Return) SendKeys.Send("{tab}");
        }
    }
}
