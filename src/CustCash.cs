/*
 * Builds and saves a cash receipt from, or payment to, a customer against a chosen cash box. Each
 * constructor first fills the customer, box and mndob lists through datafill; then it loads a
 * saved check through databind for editing, fixes the customer for the forpay case, or leaves a
 * blank receipt. Choosing a customer sets custid and calls bind, which shows the customer's
 * balance or, on a receipt for a by-bill customer, that customer's unpaid bills. changecash (F7)
 * switches pid between 13 and 14 and recomputes the total, and the paid and total_sum fields both
 * feed the change field. saves validates the input, checks the box balance, sends a CustProcess
 * and then clears the form through Gnomode.
 */
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class CustCash : Form
    {
        /// <summary>
        /// Set only by the forpay constructor; after a successful save it makes the form close
        /// instead of resetting for another entry.
        /// </summary>
        bool
               ForPay = false;
        /// <summary>
        /// pid is the current process type, 13 for a receipt and 14 for a payment; datafill resets
        /// it to pidin, so the form opens as a receipt whatever the initial value is. CheckNo stays
        /// 0 for a new entry and holds the loaded check number when editing.
        /// </summary>
        int pid = 14, CheckNo = 0;
        bool Edit = false;
        /// <summary>
        /// old_paid, old_checkbillno and old_custid keep the saved check's bill link, so
        /// check_billno_SelectedIndexChanged can add the old amount back when the same bill is
        /// chosen again.
        /// </summary>
        double old_paid = 0;
        int
            old_checkbillno = 0, old_custid = 0;
        int pidout = 14;
        int pidin = 13;
        string cashout = "ايصال دفع لعميل";
        string cashin = "ايصال قبض من عميل";
        string srch = "ابحث فى العملاء من هنا";
        int custid = 0;

        /// <summary>
        /// With no argument the form creates a new receipt. With an argument, x[0] is the number of
        /// a saved check to edit, and only x[0] is read.
        /// </summary>
        public CustCash(params int[] x)
        {
            InitializeComponent();
            if (!Sale_Stock.Mndobs)
            {
                mndob.Visible = false; mndob_label.Visible = false;
            }

            this.serach_supps.Text = srch;
            datafill();
            // In edit mode F7 is hidden, so the process type loaded from the check cannot be
            // switched. The check number is also added to Name and Text.
            if (x.Length != 0)
            {
                Edit = true;
                CheckNo = x[0];
                databind();
                f7.Visible = false;
                f7l.Visible = false;
                this.Name = Name + " " + CheckNo;
                this.Text += ' ' + CheckNo.ToString();
            }
            else
                bills_panel.Visible = false;
        }

        /// <summary>
        /// x is a customer id. The customer is fixed by disabling the name list and the search box.
        /// pid keeps the receipt value that datafill set, and F7 is hidden, so it cannot be
        /// changed.
        /// </summary>
        public CustCash(int x, bool forpay)
        {
            InitializeComponent();
            if (!Sale_Stock.Mndobs)
            {
                mndob.Visible = false; mndob_label.Visible = false;
            }
            this.serach_supps.Text = srch;
            datafill();
            customers cust = new customers();
            // Setting Text selects the matching customer item. The resulting SelectedIndexChanged
            // sets custid and runs bind.
            this.custname.Text = cust.GetcustomerName(x);
            ForPay = true;
            f7.Visible = false;
            f7l.Visible = false;
            this.Name = Name + " " + x.ToString();
            this.custname.Enabled = false;
            this.serach_supps.Enabled = false;
            this.Text += ' ' + this.custname.Text;
        }

        /// <summary>
        /// The order of steps matters. The customer is selected first, which sets custid.
        /// changecash then calls bind, which clears paid, so paid is filled last.
        /// </summary>
        void databind()
        {
            custcashes checkfromid = new custcashes();
            CustProcess data = checkfromid.GetCheck(CheckNo);
            bill_date.Value = data.edate.Date;

            customers cust = new customers();
            custname.Text = cust.GetcustomerName(data.Custid);

            bankid.Text = data.bankid.ToString();
            this.mndobid.Text = data.MndobId.ToString();
            // pid is set to the opposite of the saved type because changecash flips it again.
            // Example: a saved check of type 14 sets pid to 13, then changecash moves it to 14 and
            // shows the payment title.
            if (data.processid == this.pidout)
                pid = this.pidin;
            else
                pid = this.pidout;
            changecash();

            // For a by-bill customer the saved bill may already be fully paid and so missing from
            // the unpaid list. In that case it is added by hand so that it can still be selected.
            if (cust.GetcustomerData(data.Custid).ByBill_Payment)
            {
                old_checkbillno = data.checkbillno;
                old_paid = data.billsum;
                old_custid = data.Custid;
                check_billno.Text = data.checkbillno.ToString();
                if (check_billno.SelectedIndex == -1)
                {
                    check_billno.Items.Add(data.checkbillno.ToString());
                    check_billno.Text = data.checkbillno.ToString();
                }
            }
            else
            {
                this.Fcredit.Text = data.credit.ToString();
                this.Fdebit.Text = data.debit.ToString();
            }
            // Done after changecash, because bind inside changecash resets paid.
            paid.Text = data.billsum.ToString();
            notes.Text = data.notes;
            billno_txt.Text = data.Processno.ToString();
        }

        private void SuppCash_Load(object sender, EventArgs e)
        {
            if (Versions.ProgramVersion.CarsSystem)
                this.label3.Text = "رقم الامر";
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Switches pid to the other type and refreshes the balances through bind. The total is
        /// debit minus credit for a receipt and credit minus debit for a payment.
        /// </summary>
        void changecash()
        {
            if (pid == pidout)
            {
                pid = pidin;
                f7l.Text = this.cashout;
                this.title.Text = this.cashin;
                this.Text = cashin;

                double creit = 0, debit = 0;
                bind();
                double.TryParse(Fcredit.Text.ToString(), out creit);
                double.TryParse(Fdebit.Text.ToString(), out debit);
                // Example: debit 500 and credit 200 give a receipt total of 300.
                total_sum.Text = Math.Round((debit - creit), 2).ToString();
            }
            else
            {
                pid = pidout;
                f7l.Text = this.cashin;
                this.title.Text = this.cashout;
                this.Text = cashout;
                // A payment never uses the bill list, so the bill panel is hidden here. bind only
                // shows it when pid is not 14.
                bills_panel.Visible = false;
                double creit = 0, debit = 0;
                bind();
                double.TryParse(Fcredit.Text.ToString(), out creit);
                double.TryParse(Fdebit.Text.ToString(), out debit);
                total_sum.Text = Math.Round((creit - debit), 2).ToString();
            }
            // The title text has just changed, so its width may differ and it is centred again.
            title.Left = (this.Width - title.Width) / 2;
        }

        /// <summary>
        /// The customer list is bound to a table, while boxes and mndobs go into two parallel
        /// combos each. The hidden id combo holds the id at the same index as the visible name, and
        /// the SelectedIndexChanged handlers keep the pair in step.
        /// </summary>
        void datafill()
        {
            customers scust = new customers();
            DataSet supdata = scust.GetAllcustomers();
            custname.DataSource = supdata.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Without this the first customer would come up selected.
            custname.SelectedIndex = -1;
            banks bank = new banks();
            foreach (Bank banktip in bank.GetAllBanks())
            {
                bankname.Items.Add(banktip.bankname);
                bankid.Items.Add(banktip.bankid);
            }
            // Selects the station's default box by its id text, and the paired name combo follows.
            bankid.Text = Stationdata.DBankID.ToString();
            mndobins mnd = new mndobins();
            Mndob[] mnds = mnd.Getmndobins();
            foreach (Mndob md in mnds)
            {
                mndob.Items.Add(md.mndobName);
                mndobid.Items.Add(md.mndobid);
            }
            custcashes ch = new custcashes();
            // Shows the next check number.
            this.billno_txt.Text = ch.NewCheckNo().ToString();

            pid = pidin;
            f7l.Text = this.cashout;
            this.title.Text = this.cashin;
            this.Text = cashin;
        }

        /// <summary>
        /// When nothing is selected, SelectedValue is null and ToString throws. The catch then sets
        /// custid to 0, so bind clears the amount fields.
        /// </summary>
        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }
            bind();
        }

        /// <summary>
        /// Shows what is owed for custid. For a by-bill customer on a receipt (pid not 14), it
        /// lists the unpaid bills and zeroes the totals until a bill is chosen. Otherwise it shows
        /// the account balances and the net total for the current direction.
        /// </summary>
        void bind()
        {
            if (custid != 0)
            {
                customers cust = new customers();
                customer data = cust.GetcustomerData(custid);
                if (data.ByBill_Payment && pid != 14)
                {
                    custcashes cc = new custcashes();
                    check_billno.Items.Clear();
                    string[] ss = cc.GetUnpaidBills(custid);
                    foreach (string s in ss)
                    {
                        check_billno.Items.Add(s);
                    }
                    bills_panel.Visible = true;
                    Fcredit.Text = "0";
                    Fdebit.Text = "0";
                    total_sum.Text = "0";
                    paid.Text = "0";
                }
                else
                {
                    Fcredit.Text = data.Fcredit.ToString();
                    Fdebit.Text = data.Fdebit.ToString();
                    if (pid == pidout)
                        total_sum.Text = Math.Round((data.Fcredit - data.Fdebit), 2).ToString();
                    else
                        total_sum.Text = Math.Round((data.Fdebit - data.Fcredit), 2).ToString();
                    bills_panel.Visible = false;
                }
                // Clears any previous amount so that the change field is recomputed from the new
                // total.
                paid.ResetText();
            }
            else
            {
                Fcredit.Text = "0";
                Fdebit.Text = "0";
                total_sum.Text = "0";
                paid.Text = "0";
                check_billno.Items.Clear();
            }

        }

        /// <summary>
        /// Clears the placeholder text on first focus so that typing starts empty.
        /// </summary>
        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == srch)
            {
                serach_supps.ForeColor = Color.Black;
                serach_supps.ResetText();
            }
        }

        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            // The Focused check stops the placeholder assignments in the constructors from running
            // a search.
            if (serach_supps.Focused)
            {
                customers scust = new customers();
                DataSet supdata = scust.Searchcustomers(serach_supps.Text.ToString(), true);
                custname.DataSource = supdata.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // When the search finds customers, bind runs right away for the current custid.
                if (custname.Items.Count == 0)
                    custname.ResetText();
                else
                    bind();
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the client area with a vertical three-colour gradient taken from Sale_Stock. Any
        /// exception during painting is ignored.
        /// </summary>
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float elapsedTime = 0;
                float steptime = 0;
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[]{
                Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs};
                cb.Positions = new float[] { 0, elapsedTime, 1 };
                gbr.InterpolationColors = cb;
                e.Graphics.FillRectangle(gbr, this.ClientRectangle);
                gbr.Dispose();
                elapsedTime += steptime;
                if (elapsedTime > 1 || elapsedTime < 0)
                    steptime = -steptime;
            }
            catch
            {
            }
        }

        /// <summary>
        /// change is total minus paid. Example: total 500 and paid 200 give 300, while paid 600
        /// gives -100, which saves rejects for a bill payment.
        /// </summary>
        private void paid_TextChanged(object sender, EventArgs e)
        {
            double sum = 0;
            double.TryParse(this.total_sum.Text.ToString(), out sum);
            double paid = 0;
            double.TryParse(this.paid.Text.ToString(), out paid);
            change.Text = Math.Round((sum - paid), 2).ToString();
        }

        private void total_sum_TextChanged(object sender, EventArgs e)
        {
            double sum = 0;
            double.TryParse(this.total_sum.Text.ToString(), out sum);
            double paid = 0;
            double.TryParse(this.paid.Text.ToString(), out paid);
            change.Text = Math.Round((sum - paid), 2).ToString();
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        /// <summary>
        /// The checks run in order: customer, a non-zero amount, a bill choice when the bill panel
        /// shows, no overpayment of a bill, and a selected box. Then come the demo limit and the
        /// box balance, and only after all of them is the check sent.
        /// </summary>
        void saves()
        {
            if (custid == 0 || custname.Text == "")
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                custname.Focus();
                return;
            }
            double payed = 0;
            double.TryParse(this.paid.Text.ToString(), out payed);
            if (payed == 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ أولاً");
                paid.Focus();
                return;
            }

            if (check_billno.SelectedIndex == -1 && bills_panel.Visible)
            {
                MessageBox.Show("يرجى اختيار الفاتورة المطلوب تسديدها أولاً");
                paid.Focus();
                return;
            }
            double change = 0;
            double.TryParse(this.change.Text.ToString(), out change);
            // A negative change means more than the bill's unpaid cost is being paid.
            if (check_billno.Text != "0" && change < 0 && bills_panel.Visible)
            {
                MessageBox.Show("لا يمكن دفع اكثر من قيمة الفاتورة");
                paid.Focus();
                return;
            }
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة أولاً");
                bankname.Focus();
                return;
            }
            CustProcess op = new CustProcess();
            op.edate = this.bill_date.Value;
            op.notes = notes.Text.ToString();
            op.Custid = custid;
            op.bankid = int.Parse(bankid.Text.ToString());
            // This is 0 for a new check and the loaded number when editing.
            op.Processno = CheckNo;
            op.processid = this.pid;
            if (bills_panel.Visible)
            {
                op.checkbillno = int.Parse(check_billno.Text.ToString());
            }
            // A payment is recorded as debit and a receipt as credit, and the other field keeps
            // its default.
            if (op.processid == this.pidout)
            {
                op.debit = payed;
            }
            else
            {
                op.credit = payed;
            }
            // If no mndob is selected, TryParse leaves MndobId at 0.
            int.TryParse(mndobid.Text.ToString(), out op.MndobId);
            if (this.checkDemo())
                if (CheckBalance())
                {
                    custcashes sendcheck = new custcashes();
                    this.Cursor = Cursors.WaitCursor;
                    sendcheck.Send_Check(op);
                    this.Cursor = Cursors.Default;
                    Gnomode();
                    // A new entry from the plain constructor stays open and has just been reset
                    // for the next receipt.
                    if (Edit || ForPay)
                        Close();
                }
        }

        /// <summary>
        /// Refuses a save that would leave the box negative. A new payment needs bankbal at least
        /// equal to pay. An edit first takes the old check's effect out of the box and then applies
        /// the new amount.
        /// </summary>
        bool CheckBalance()
        {
            banks cashbank = new banks();
            double bankbal = cashbank.GetBankBalance(int.Parse(bankid.Text.ToString()));
            double pay = 0;
            double.TryParse(paid.Text.ToString(), out pay);
            if (!Edit)
            {
                if (pid == 14 && bankbal < pay)
                {
                    MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                    paid.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }

            custcashes cashcust = new custcashes();
            CustProcess data = cashcust.GetCheck(CheckNo);
            // The old amount is reversed only against the box it was saved in.
            if (data.bankid != int.Parse(bankid.Text.ToString())) data.billsum = 0;
            // Same type as the saved check. Payment example: balance 100, old payment 50 and new
            // payment 120 give 100+50-120=30, which is allowed.
            if (pid == data.processid)
            {
                if (pid == 14)
                {
                    if (bankbal + data.billsum - pay < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                        paid.Focus();
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // Lowering a receipt takes money back out of the box. Example: balance 30, old
                    // receipt 100 and new receipt 50 give 30-100+50=-20, which is refused.
                    if (bankbal - data.billsum + pay < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                        paid.Focus();
                        return false;
                    }
                    else
                        return true;
                }
            }
            else
            {
                // A receipt changed into a payment removes both the old receipt and the new
                // payment from the box. Any other change of type returns true below.
                if (pid == 14 && data.processid == 13)
                {
                    if (bankbal - data.billsum - pay < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                        paid.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// In the demo version, saving stops once the count returned by movesCount reaches 50.
        /// </summary>
        bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo)
                return true;
            bool safe = true;
            Sales s = new Sales();
            if (s.movesCount() >= 50)
            {
                safe = false;
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return safe;
        }

        void Gnomode()
        {
            // This raises suppname_SelectedIndexChanged with no selection, which zeroes custid
            // and, through bind, the amount fields.
            custname.SelectedIndex = -1;
            custid = 0;
            notes.ResetText();
            mndob.SelectedIndex = -1;
            custcashes ch = new custcashes();
            this.billno_txt.Text = ch.NewCheckNo().ToString();
        }

        /// <summary>
        /// Accepts digits, backspace and one decimal point. Once the text already ends with two
        /// digits after the point, every key except backspace is blocked. Example: "12.34" has its
        /// point at index 2, which equals Length-3. The Length&gt;2 test keeps a two-digit text
        /// with no point (index -1) from matching.
        /// </summary>
        private void paid_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text.ToString();
            int x = txt.LastIndexOf('.');
            if (x == txt.Length - 3 && txt.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char a in txt)
                {
                    if (a.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Centres the panel and title, and repaints so the gradient fills the new size.
        /// </summary>
        private void SuppCash_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Each key is matched by its KeyData string, so the same key held with Shift, Ctrl or Alt
        /// does not match.
        /// </summary>
        private void SuppCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                serach_supps.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F7.ToString() && f7.Visible)
            {
                changecash();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                save.Focus();
                saves();
            }
            else if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                if (custid != 0)
                {
                    CustSupp_data xx = new CustSupp_data(custid, false);
                    xx.Show();
                }
                else
                {
                    custname.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
            }
        }

        /// <summary>
        /// Selecting a box name selects its id at the same index. The reverse handler then finds
        /// the index unchanged.
        /// </summary>
        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        /// <summary>
        /// Shows the unpaid cost of the chosen bill. When editing the same customer and bill, the
        /// saved amount is added back. Example: 300 unpaid plus an old receipt of 200 shows 500.
        /// </summary>
        private void check_billno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (check_billno.SelectedIndex == -1)
                return;
            string number = check_billno.Text.ToString();
            int no = 0;
            int.TryParse(number, out no);
            custcashes cc = new custcashes();
            total_sum.Text = cc.GetUnpaidBillCost(custid, no).ToString();
            if (Edit)
                if (old_custid == custid && old_checkbillno == no)
                {
                    double pp = 0;
                    double.TryParse(total_sum.Text.ToString(), out pp);
                    total_sum.Text = Math.Round((pp + old_paid), 2).ToString();
                }
        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mndob.SelectedIndex = mndobid.SelectedIndex;
        }
    }
}
