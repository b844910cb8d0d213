/*
 * Records and edits adjustment notes against one customer's account. The constructor fills the
 * customer list, the mndob and mndobid lists and a next order number through datafill. When it is
 * given an order id, databind then loads that note. Choosing a customer sets custid and, through
 * bind, shows that customer's balances. saves checks custid and the amount, builds a CustProcess
 * and hands it to Send_Alter. After that, an edit closes the form and a new entry is reset by
 * Gnomode. The fields Edit, OrderNo and custid carry state between these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Customer account adjustment notes: an addition note (processes.custadd, its amount in debit)
    /// or a discount note (processes.csutsub, its amount in credit), saved and printed through
    /// custAlterAcces.Send_Alter. With no argument it makes new notes; with a number (the note's
    /// order id) it loads that note for editing or deleting.
    /// </summary>
    public partial class CustAlterAcc : Form
    {
        /// <summary>
        /// Set only by the constructor when an order id is passed. saves uses it to choose between
        /// sending OrderNo or 0, and between closing the form or resetting it.
        /// </summary>
        bool Edit = false;
        /// <summary>
        /// The order id of the note being edited; 0 for a new note.
        /// </summary>
        int OrderNo = 0;
        /// <summary>
        /// Id of the chosen customer, kept by custname_SelectedIndexChanged; 0 means none is
        /// chosen, and saves refuses to continue.
        /// </summary>
        int custid = 0;
        /// <summary>
        /// Hint text for the search box; serach_custs_Enter compares the box against it to know
        /// when to clear it.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";

        public CustAlterAcc(params int[] x)
        {
            InitializeComponent();
            // When Sale_Stock.Mndobs is false, only the mndob list and its label are hidden.
            if (!Sale_Stock.Mndobs)
            {
                mndob.Visible = false; mndob_label.Visible = false;
            }
            this.serach_custs.Text = srch;
            // datafill runs before databind so that the lists are filled before databind selects
            // items in them.
            datafill();
            // x is a params array: new CustAlterAcc() gives length 0 and a new note, while new
            // CustAlterAcc(15) edits order 15; any further numbers are ignored.
            if (x.Length != 0)
            {
                Edit = true;
                OrderNo = x[0];
                databind();
                // An edit keeps the note's kind: EditAlter does not change processid.
                add_rb.Enabled = false;
                sub_rb.Enabled = false;
                del.Visible = true;
                // Appending the order id gives each edit window its own Name, for example
                // "CustAlterAcc 15".
                this.Name = Name + " " + OrderNo;
                this.Text += " " + OrderNo;
            }
        }

        void datafill()
        {
            customers scust = new customers();
            DataSet custdata = scust.GetAllcustomers();
            custname.DataSource = custdata.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Index -1 leaves no customer chosen, so custid stays 0 until the user picks one.
            custname.SelectedIndex = -1;
            mndobins mnd = new mndobins();
            // mndob and mndobid are filled in the same order, so one index names one agent.
            foreach (Mndob md in mnd.Getmndobins())
            {
                mndob.Items.Add(md.mndobName);
                mndobid.Items.Add(md.mndobid);
            }
            custAlterAcces ca = new custAlterAcces();
            // Display only: saves never reads this box and sends Processno 0 for a new note.
            billno_txt.Text = ca.NewOrderNo().ToString();
        }

        void databind()
        {
            custAlterAcces ca = new custAlterAcces();
            CustProcess data = ca.GetAlter(OrderNo);
            bill_date.Value = data.edate.Date;
            customers cust = new customers();
            // Setting the text selects the matching customer, which runs
            // custname_SelectedIndexChanged and so sets custid and the balances.
            custname.Text = cust.GetcustomerName(data.Custid);
            if (data.processid == (int)processes.csutsub)
                sub_rb.Checked = true;
            else
                add_rb.Checked = true;
            // Setting mndobid's text selects the matching id, and mndobid_SelectedIndexChanged
            // then moves mndob to the same index.
            mndobid.Text = data.MndobId.ToString();
            // Set after the customer, whose selection clears the amount.
            amount.Text = data.billsum.ToString();
            notes.Text = data.notes;
            billno_txt.Text = data.Processno.ToString();
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedValue is null, ToString throws, and the catch
                // sets custid to 0; text that does not parse also gives 0 through TryParse.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }
            bind();
        }

        /// <summary>
        /// Shows the chosen customer's current balance.
        /// </summary>
        void bind()
        {
            if (custid != 0)
            {
                customers cust = new customers();
                customer data = cust.GetcustomerData(custid);
                Fcredit.Text = data.Fcredit.ToString();
                Fdebit.Text = data.Fdebit.ToString();
            }
            else
            {
                Fcredit.Text = "0";
                Fdebit.Text = "0";
            }
            // Any change of customer clears the amount, so each new choice needs an amount entered
            // again.
            amount.ResetText();
        }

        private void serach_custs_Enter(object sender, EventArgs e)
        {
            // The box is cleared only while it still holds the hint, so text the user typed
            // survives re-entering the box.
            if (serach_custs.Text.ToString() == srch)
            {
                serach_custs.ForeColor = Color.Black;
                serach_custs.ResetText();
            }
        }

        private void serach_custs_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the box searches; the hint text set in code does not.
            if (serach_custs.Focused)
            {
                customers scust = new customers();
                DataSet custdata = scust.Searchcustomers(serach_custs.Text.ToString(), true);
                custname.DataSource = custdata.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // A search with no matches would leave old text showing in the combo, so it is
                // cleared.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        void saves()
        {
            // An empty combo text blocks saving even if custid still holds an earlier selection.
            if (custid == 0 || custname.Text == "")
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                custname.Focus();
                return;
            }
            double value = 0;
            // Text that does not parse yields 0 from TryParse, so it fails the same check as a
            // zero amount.
            double.TryParse(amount.Text.ToString(), out value);
            if (value <= 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ أولاً");
                amount.Focus();
                return;
            }
            CustProcess op = new CustProcess();
            // A new note sends 0; an edit sends the id that databind loaded.
            op.Processno = Edit ? OrderNo : 0;
            op.processid = sub_rb.Checked ? (int)processes.csutsub : (int)processes.custadd;
            op.Custid = custid;
            op.edate = bill_date.Value;
            op.notes = notes.Text.ToString();
            // An addition raises what the customer owes (debit); a discount lowers it (credit).
            if (op.processid == (int)processes.custadd)
                op.debit = value;
            else
                op.credit = value;
            // An empty or non-numeric mndobid gives MndobId 0.
            int.TryParse(mndobid.Text.ToString(), out op.MndobId);
            this.Cursor = Cursors.WaitCursor;
            custAlterAcces ca = new custAlterAcces();
            ca.Send_Alter(op);
            this.Cursor = Cursors.Default;
            if (Edit)
                Close();
            else
                Gnomode();
        }

        /// <summary>
        /// Clears the entry for the next note; the kind and the date are kept.
        /// </summary>
        void Gnomode()
        {
            // Clearing the selection and custid first makes bind show zero balances and empty the
            // amount.
            custname.SelectedIndex = -1;
            custid = 0;
            bind();
            notes.ResetText();
            mndob.SelectedIndex = -1;
            custAlterAcces ca = new custAlterAcces();
            billno_txt.Text = ca.NewOrderNo().ToString();
        }

        private void del_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("هل تريد حذف الإشعار", "حــذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                custAlterAcces ca = new custAlterAcces();
                ca.DelAlter(OrderNo);
                Close();
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers mirror each other. Setting an index to the value it already has
            // raises no event, so they do not loop.
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
        }

        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text.ToString();
            int x = txt.LastIndexOf('.');
            // Two digits at most after one decimal point.
            if (x == txt.Length - 3 && txt.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            // A second point is refused; any other key passes only if it is a digit or backspace
            // (char 8).
            if (e.KeyChar.ToString() == ".")
                e.Handled = txt.Contains(".");
            else
                e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
        }

        private void CustAlterAcc_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void CustAlterAcc_Resize(object sender, EventArgs e)
        {
            // Centres panel1 and title on each resize; Invalidate repaints the gradient at the new
            // size.
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void CustAlterAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                serach_custs.Focus();
            else if (e.KeyCode == Keys.F4)
            {
                save.Focus();
                saves();
            }
            else if (e.KeyCode == Keys.F8)
                Close();
        }

        private void CustAlterAcc_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from the bottom of the client area to its top.
                // InterpolationColors below replaces its two end colours.
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // color1 and color2 both sit at position 0, so the visible blend runs from color2
                // at the bottom to color3 at the top.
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
