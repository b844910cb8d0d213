/*
 * Records one income voucher by having the user pick a branch, a cash box and an income item, then
 * saving it, either as a new entry or as an edit of a stored one. Each choice is made through a
 * pair of combo boxes, one showing names and a hidden one holding ids, and paired
 * SelectedIndexChanged handlers keep both at the same index. Picking a branch reloads its cash
 * boxes, picking a cash box reads its balance, and typing an amount shows the balance after the
 * voucher. datafill must run before databind, because databind selects entries by setting Text on
 * lists that datafill fills.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Other income voucher (menu incoming, grant incoming): money received into a cash box under
    /// an income item, from a person. Saving stores it through Incomings.Send_Incoming, which
    /// prints the voucher. Opened with a number (from the income archive) it edits that entry and
    /// closes after saving.
    /// </summary>
    public partial class incoming : Form
    {
        bool Edit = false;
        /// <summary>
        /// Stays 0 for a new voucher, and saves() sends that 0 as processno; the number shown in
        /// processno_txt is only for display.
        /// </summary>
        int ProcessNo = 0;
        // The stored entry being edited: taking its amount back out of its cash box is checked on save.
        IncomingProcess Old;

        public incoming()
        {
            InitializeComponent();
            datafill();
        }

        public incoming(int processno)
        {
            InitializeComponent();
            // The lists are filled before databind, which picks the stored values by assigning
            // Text to those combo boxes, so it needs the items to already be there.
            datafill();
            Edit = true;
            ProcessNo = processno;
            databind();
            Name = Name + " " + processno;
            Text = Text + " " + processno;
        }

        private void datafill()
        {
            foreach (Branch b in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
            }
            // Selecting the station's branch loads its cash boxes and picks the station's own one.
            branchid.Text = Stationdata.BranchID.ToString();
            foreach (Incoming x in new incomingsdatas().GetIncomings())
            {
                incomingname.Items.Add(x.incoming);
                incomingid.Items.Add(x.incomingid);
            }
            processno_txt.Text = new Incomings().NewProcesskNo().ToString();
        }

        private void databind()
        {
            Old = new Incomings().GetIncoming(ProcessNo);
            bill_date.Value = Old.edate.Date;
            banks bs = new banks();
            // The branch is set before the cash box because changing the branch clears the cash
            // box list and may preselect the station's box; bankid.Text then replaces that choice
            // with the stored box.
            branchid.Text = bs.GetBank(Old.bankid).branchid.ToString();
            bankid.Text = Old.bankid.ToString();
            incomingid.Text = Old.incomingid.ToString();
            amount.Text = Old.amount.ToString();
            person.Text = Old.person;
            notes.Text = Old.notes;
            // Replaces the new number that datafill put in this box with the number of the entry
            // being edited.
            processno_txt.Text = ProcessNo.ToString();
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to the value it already has does not raise the event again, so
            // this handler and its partner do not call each other without end.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            bankname.Items.Clear();
            bankid.Items.Clear();
            total_balance.Text = "0";
            // An index of -1 means the branch selection was cleared; the lists stay empty and the
            // balance stays 0.
            if (branchid.SelectedIndex == -1) return;
            int br = int.Parse(branchid.Text);
            foreach (Bank b in new banks().GetBranchBanks(br))
            {
                bankname.Items.Add(b.bankname);
                bankid.Items.Add(b.bankid);
            }
            // The station's default cash box is preselected only in the station's own branch.
            if (br == Stationdata.BranchID)
                bankid.Text = Stationdata.DBankID.ToString();
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
            if (bankid.SelectedIndex != -1)
                total_balance.Text = new banks().GetBankBalance(int.Parse(bankid.Text)).ToString();
            else
                total_balance.Text = "0";
        }

        private void incomingname_SelectedIndexChanged(object sender, EventArgs e)
        {
            incomingid.SelectedIndex = incomingname.SelectedIndex;
        }

        private void incomingid_SelectedIndexChanged(object sender, EventArgs e)
        {
            incomingname.SelectedIndex = incomingid.SelectedIndex;
        }

        private void amount_TextChanged(object sender, EventArgs e)
        {
            double b = 0, a = 0;
            double.TryParse(total_balance.Text, out b);
            double.TryParse(amount.Text, out a);
            // Text that does not parse counts as 0; for a balance of 1500 and an amount of 250.5
            // this shows 1750.5.
            after_balance.Text = Math.Round(b + a, 2).ToString();
        }

        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text;
            int dot = txt.LastIndexOf('.');
            // Allows at most two decimals: with "12.34" the point is at index 2, which equals 5 -
            // 3, so every key except backspace (8) is blocked; a second point is refused, and so
            // is any other non-digit key.
            if (dot == txt.Length - 3 && txt.Length > 2 && e.KeyChar != 8) e.Handled = true;
            else if (e.KeyChar == '.') e.Handled = dot != -1;
            else e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        private void saves()
        {
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولا");
                bankname.Focus();
                return;
            }
            if (incomingid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار بند الايراد اولا");
                incomingname.Focus();
                return;
            }
            double am = 0;
            double.TryParse(amount.Text, out am);
            // An empty amount or one that does not parse becomes 0 and is refused here.
            if (am == 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ أولاً");
                amount.Focus();
                return;
            }
            int bid = int.Parse(bankid.Text);
            // An edit takes the old amount back out of its cash box, which must not go below zero.
            if (Edit)
            {
                // Example: the old entry held 300 in box A, and box A now has 500. Keeping box A
                // with a new amount of 100 gives 500 - 300 + 100 = 300, which is accepted. Moving
                // the entry to another box when box A has only 200 gives -100, which is refused.
                double balance = new banks().GetBankBalance(Old.bankid) - Old.amount;
                if (Old.bankid == bid) balance += am;
                if (balance < 0)
                {
                    MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                    amount.Focus();
                    return;
                }
            }
            // The demo limit is checked only after the input checks pass.
            if (!checkDemo()) return;
            IncomingProcess x = new IncomingProcess();
            x.processno = ProcessNo;
            x.edate = bill_date.Value;
            x.bankid = bid;
            x.incomingid = int.Parse(incomingid.Text);
            x.amount = am;
            x.person = person.Text;
            x.notes = notes.Text;
            Cursor = Cursors.WaitCursor;
            // The branch name is passed only when the branch selector is shown; otherwise an empty
            // string is sent.
            new Incomings().Send_Incoming(x, branch.Visible ? branch.Text : "");
            Cursor = Cursors.Default;
            // An edit ends the form, while a new voucher leaves it open for the next entry.
            if (Edit)
            {
                Close();
                return;
            }
            Gnomode();
        }

        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;
            // In the demo build, saving stops once 50 moves are stored.
            if (new Incomings().movesCount() >= 50)
            {
                MessageBox.Show("لقد اكتمل عدد العمليات إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ready for the next voucher: same cash box (its balance re-read) and date, the rest cleared.
        /// </summary>
        private void Gnomode()
        {
            // The handler ignores its arguments, so calling it with nulls just reloads the balance
            // of the cash box that is still selected.
            bankid_SelectedIndexChanged(null, null);
            incomingname.SelectedIndex = -1;
            amount.ResetText();
            person.ResetText();
            notes.ResetText();
            processno_txt.Text = new Incomings().NewProcesskNo().ToString();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void incoming_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 saves the voucher the same way the save button does, and F8 closes the form.
            if (e.KeyData == Keys.F4) saves();
            else if (e.KeyData == Keys.F8) Close();
        }

        private void incoming_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void incoming_Resize(object sender, EventArgs e)
        {
            // Keeps the panel and title centered horizontally; Invalidate repaints the gradient at
            // the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }

        private void incoming_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is swallowed so drawing never fails. For example, a
            // zero-height client area gives both end points the same value.
            try
            {
                // The gradient runs from the bottom edge (position 0) to the top edge (position
                // 1). The two Red colors are placeholders that InterpolationColors replaces.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_expenses, Sale_Stock.color2_expenses, Sale_Stock.color3_expenses };
                // The first two stops both sit at 0, so the visible blend runs from the second
                // color at the bottom to the third at the top.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
