/*
 * Runs an expense voucher form: datafill fills the branch and expense-list lists and a fresh
 * process number, and the numbered constructor then has databind load a stored expense over those
 * lists. Each name list and its id list mirror each other's SelectedIndex. Picking a branch
 * reloads its cash boxes, picking a cash box reads its balance, and picking an expense list
 * reloads its expense items. saves checks the cash box, item, amount, balance and demo limit, then
 * hands an ExpenseProcess to Send_Expense and either closes (edit) or clears for the next voucher.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Expense voucher (menu expense, grant expensing): the money paid out of a cash box for an
    /// expense item of a department, to a person. Saving stores it through expensings.Send_Expense,
    /// which prints the voucher. Opened with a number (from the expenses archive) it edits that
    /// expense and closes after saving.
    /// </summary>
    public partial class expensing : Form
    {
        /// <summary>
        /// Set only by the numbered constructor; saves reads it to add back Old.amount, keep
        /// Old.item_ExpireCode and close after sending.
        /// </summary>
        bool Edit = false;
        /// <summary>
        /// Stays 0 for a new voucher and is copied into x.processno, so new vouchers are sent with
        /// process number 0.
        /// </summary>
        int ProcessNo = 0;
        // The stored expense being edited: its cash box and amount count back into the balance check.
        ExpenseProcess Old;

        public expensing()
        {
            InitializeComponent();
            datafill();
        }

        public expensing(int processno)
        {
            InitializeComponent();
            // datafill must run before databind so the id lists already hold the values databind
            // selects by Text.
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
            foreach (expense x in new expensesdatas().GetLists())
            {
                expenselist.Items.Add(x.expenselist);
                expenselistid.Items.Add(x.expenselistid);
            }
            processno_txt.Text = new expensings().NewProcesskNo().ToString();
        }

        private void databind()
        {
            Old = new expensings().GetExpense(ProcessNo);
            bill_date.Value = Old.edate.Date;
            banks bs = new banks();
            // Setting branchid.Text selects the matching branch and fires
            // branchid_SelectedIndexChanged, which fills bankid; only then can the next line
            // select the stored cash box, so these two lines must stay in this order.
            branchid.Text = bs.GetBank(Old.bankid).branchid.ToString();
            bankid.Text = Old.bankid.ToString();
            // Same ordering as the cash box: choosing the expense list first loads its items into
            // expenseid before the stored item is selected.
            expenselistid.Text = new expensesdatas().GetExpense(Old.expenseid).expenselistid.ToString();
            expenseid.Text = Old.expenseid.ToString();
            amount.Text = Old.amount.ToString();
            person.Text = Old.person;
            // GetExpense appends the linked car's details to the notes; only the typed notes are kept.
            string n = Old.notes ?? "";
            // Example: notes "paid in cash \t car data" become "paid in cash"; without a linked
            // item, or without the separator, the notes stay whole.
            if (Old.item_ExpireCode != 0 && n.IndexOf(" \t ") >= 0) n = n.Substring(0, n.IndexOf(" \t "));
            notes.Text = n;
            processno_txt.Text = ProcessNo.ToString();
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers set each other's index; reassigning an index it already holds
            // raises no further change, so the pair settles after one round.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            bankname.Items.Clear();
            bankid.Items.Clear();
            // The cash box lists were just cleared, so the balance is reset too; with no branch
            // chosen the method stops here.
            total_balance.Text = "0";
            if (branchid.SelectedIndex == -1) return;
            int br = int.Parse(branchid.Text);
            foreach (Bank b in new banks().GetBranchBanks(br))
            {
                bankname.Items.Add(b.bankname);
                bankid.Items.Add(b.bankid);
            }
            // For other branches no cash box is preselected, so the balance stays 0 until the user
            // picks one.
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
            // A cleared selection shows a balance of 0 instead of parsing empty text.
            if (bankid.SelectedIndex != -1)
                total_balance.Text = new banks().GetBankBalance(int.Parse(bankid.Text)).ToString();
            else
                total_balance.Text = "0";
        }

        private void expenselist_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselistid.SelectedIndex = expenselist.SelectedIndex;
        }

        private void expenselistid_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselist.SelectedIndex = expenselistid.SelectedIndex;
            expense.Items.Clear();
            expenseid.Items.Clear();
            if (expenselistid.SelectedIndex == -1) return;
            foreach (expense x in new expensesdatas().GetListExpenses(int.Parse(expenselistid.Text)))
            {
                expense.Items.Add(x.Expense);
                expenseid.Items.Add(x.expenseid);
            }
        }

        private void expense_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenseid.SelectedIndex = expense.SelectedIndex;
        }

        private void expenseid_SelectedIndexChanged(object sender, EventArgs e)
        {
            expense.SelectedIndex = expenseid.SelectedIndex;
        }

        private void amount_TextChanged(object sender, EventArgs e)
        {
            // Unparsable text counts as 0; e.g. balance 1500 and amount 250.75 show 1249.25.
            double b = 0, a = 0;
            double.TryParse(total_balance.Text, out b);
            double.TryParse(amount.Text, out a);
            after_balance.Text = Math.Round(b - a, 2).ToString();
        }

        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text;
            int dot = txt.LastIndexOf('.');
            // Once the text already ends in two digits after its last dot, every key except
            // backspace (code 8) is refused; e.g. "12.34" has dot at index 2 and length 5. A
            // second dot is refused, and otherwise only digits and backspace pass, so the amount
            // can't go negative.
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
            // The checks run in order, and each one stops the save and moves focus to the field
            // that needs fixing.
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولا");
                bankname.Focus();
                return;
            }
            if (expenseid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار بند المصروف اولا");
                expense.Focus();
                return;
            }
            double am = 0;
            double.TryParse(amount.Text, out am);
            // Empty or unparsable text parses to 0 and is refused here as well.
            if (am == 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ أولاً");
                amount.Focus();
                return;
            }
            int bid = int.Parse(bankid.Text);
            // The expense leaves the cash box: the box must hold it (an edited expense's old amount
            // is back in its own box first).
            double balance = new banks().GetBankBalance(bid);
            // Example: editing a 300 expense in the same box, which now holds 100, allows up to
            // 400. Moving the expense to another box adds nothing back.
            if (Edit && Old.bankid == bid) balance += Old.amount;
            if (balance < am)
            {
                MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                amount.Focus();
                return;
            }
            // The demo limit is checked only after every input is valid.
            if (!checkDemo()) return;
            ExpenseProcess x = new ExpenseProcess();
            x.processno = ProcessNo;
            x.edate = bill_date.Value;
            x.bankid = bid;
            x.expenseid = int.Parse(expenseid.Text);
            x.amount = am;
            x.person = person.Text;
            x.notes = notes.Text;
            // Keeps the link the stored expense had; a new voucher leaves it at its default.
            if (Edit) x.item_ExpireCode = Old.item_ExpireCode;
            Cursor = Cursors.WaitCursor;
            // The branch name is sent only when the branch list is shown; otherwise it is an empty
            // string.
            new expensings().Send_Expense(x, branch.Visible ? branch.Text : "");
            Cursor = Cursors.Default;
            if (Edit)
            {
                Close();
                return;
            }
            // A new voucher keeps the form open for the next one.
            Gnomode();
        }

        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;
            // In the demo version, once movesCount reaches 50 no further expense is saved.
            if (new expensings().movesCount() >= 50)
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
            // Calling the handler directly re-reads the chosen box's balance, which the save just
            // lowered; clearing expense also clears expenseid through the mirroring.
            bankid_SelectedIndexChanged(null, null);
            expense.SelectedIndex = -1;
            amount.ResetText();
            person.ResetText();
            notes.ResetText();
            processno_txt.Text = new expensings().NewProcesskNo().ToString();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void expensing_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 saves and F8 closes the form.
            if (e.KeyData == Keys.F4) saves();
            else if (e.KeyData == Keys.F8) Close();
        }

        private void expensing_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void expensing_Resize(object sender, EventArgs e)
        {
            // Keeps the panel and title horizontally centred as the width changes.
            panel1.Left = (Width - panel1.Width) / 2;
            title.Left = (Width - title.Width) / 2;
            // Forces a full repaint so the gradient is redrawn to fit the new size.
            Invalidate();
        }

        private void expensing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient runs from the bottom edge up to the top. The three configured
                // colours replace the brush's two end colours; positions 0, 0, 1 put the first two
                // at the bottom, so the visible blend runs from the second colour up to the third.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_expenses, Sale_Stock.color2_expenses, Sale_Stock.color3_expenses };
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                // When the window is minimised the height is 0, both points coincide and the brush
                // constructor throws; the catch then skips painting.
                b.Dispose();
            }
            catch { }
        }
    }
}
