/*
 * Lets the user filter customer account movements by customer, customer group, bank, date range
 * and, in some builds, by movement kind, then either shows them in the grid or prints them through
 * cust_moves. The constructor and Load fill the lists. Load then toggles each filter checkbox so
 * its handler puts the dependent controls into a consistent enabled state. Visible name combos and
 * hidden id combos are kept in step by mirrored SelectedIndexChanged handlers. showaccs_Click and
 * print_records_Click read the same filters, normalise the dates and validate them before calling
 * cust_moves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
#region Using_Sections
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
#endregion
namespace Sales_Stocks
{
    public partial class custs_Reports : Form
    {
        /// <summary>
        /// Must equal the designer's initial search_custs text; search_custs_Enter compares against
        /// it to clear the placeholder on first focus.
        /// </summary>
        String srch = "ابحث فى العملاء من هنا";

        /// <summary>
        /// Set by custname_SelectedIndexChanged; only used when d_cust is fully Checked.
        /// </summary>
        int custid = 0;
        public custs_Reports()
        {
            InitializeComponent();
            // Without the group feature the group controls are hidden and the panel shrinks by
            // 275, so items_statics_Resize centres the narrower panel.
            if (!Sales_Stocks.Versions.ProgramVersion.cust_groups)
            {
                cust_group.Visible = false;
                this.cust_grouping.Visible = false;
                mii.Width -= 275;
            }
            // Both combos are filled in the same order, so index i in sbank matches index i in
            // sbankid; the mirrored handlers depend on this.
            banks banksins = new banks();
            Sales_Stocks.Bank[] abanks = banksins.GetAllBanks();
            foreach (Sales_Stocks.Bank b in abanks)
            {
                sbank.Items.Add(b.bankname);
                sbankid.Items.Add(b.bankid);
            }
        }
        private void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            customers cust_ins;
            cust_ins = new customers();
            DataSet ds = cust_ins.GetAllcustomers();
            custname.DataSource = ds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Starts with no customer selected; binding the DataSource may already have raised
            // SelectedIndexChanged.
            custname.SelectedIndex = -1;
            // Setting Checked to its current value raises no event, so toggling guarantees
            // inperoid_CheckedChanged runs; the final true leaves both date pickers enabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
            inperoid.Checked = true;
            cust_group[] acust_groups;
            cust_groups agr = new cust_groups();
            acust_groups = agr.GetAllcust_groups();
            foreach (cust_group o in acust_groups)
            {
                this.cust_group.Items.Add(o.cust_groupname);
                this.cust_groupid.Items.Add(o.cust_groupid);
            }
            // Each toggle ends on false, so the group combo, the bank combo and the customer
            // search start disabled and cleared, and d_cust starts Unchecked.
            cust_grouping.Checked = true;
            cust_grouping.Checked = false;
            defined_bank.Checked = true;
            defined_bank.Checked = false;
            d_cust.Checked = true;
            d_cust.Checked = false;
            // In CarsSystem builds the detailed print is preselected, the movement-kind radios are
            // shown and the bank filter is hidden. Otherwise radioButton1 stays checked from the
            // designer, so SaleBillsOnly and cashOnly pass false.
            if (Versions.ProgramVersion.CarsSystem)
            {
                checkBox1.Checked = true;
            }
            if (Versions.ProgramVersion.CarsSystem)
            {
                panel1.Visible = true; defined_bank.Visible = false; sbank.Visible = false;
            }
            else
                panel1.Visible = false;
        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres horizontally; for example, a width of 1080 and a panel width of 797 give
            // Left = 141. Invalidate repaints the full-form gradient.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            this.Invalidate();
        }
        /// <summary>
        /// Fills the client area with a three-colour vertical blend running from the bottom
        /// (position 0) to the top (position 1). Any drawing exception is swallowed.
        /// </summary>
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float pos = 0.0F;
                float direction = 0.0F;
                LinearGradientBrush bla = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0.0F, pos, 1.0F };
                bla.InterpolationColors = cb;
                e.Graphics.FillRectangle(bla, this.ClientRectangle);
                bla.Dispose();
                pos += direction;
                if (pos > 1 || pos < 0.0)
                    direction = -direction;
            }
            catch
            {
            }
        }
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (inperoid.Checked == true)
            {
                strt_date.Enabled = true;
                end_date.Enabled = true;
            }
            else
            {
                strt_date.Enabled = false;
                end_date.Enabled = false;
            }
        }
        /// <summary>
        /// Reversed dates are swapped first. For example, start 5 March 14:00 and end 1 March
        /// become 1 March 00:00 to 5 March 23:59:59, so the whole end day is included.
        /// </summary>
        private void showaccs_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dt;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            // Only the fully Checked state needs a chosen customer; the Indeterminate state runs
            // without one.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            if (this.cust_grouping.Checked == true && cust_group.SelectedIndex == -1)
            {
                this.cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }
            // The Indeterminate state passes customer 0, while d_cust.Checked is still true
            // because CheckBox.Checked is true for Indeterminate as well as Checked.
            int acustid = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                acustid = custid;
            }
            int asgroupid = 0;
            // The group id comes from the hidden mirror combo's text; a failed parse leaves 0.
            Int32.TryParse(this.cust_groupid.Text, out asgroupid);
            int abankid = 0;
            // The bank id is read only while defined_bank is checked; otherwise 0 is passed.
            if (defined_bank.Checked) Int32.TryParse(sbankid.Text, out abankid);
            cust_moves ins = new cust_moves();
            // The start is passed as midnight and the end as 23:59:59 from the normalisation
            // above.
            Purchasing_Qs_GV.DataSource = ins.GetCustslogs(SaleBillsOnly.Checked, cashOnly.Checked, strt_date.Value.Date, end_date.Value, inperoid.Checked, acustid, d_cust.Checked, asgroupid, cust_grouping.Checked, abankid).Tables[0];
        }
        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }
        /// <summary>
        /// The Focused check keeps programmatic text changes from triggering a search. Each
        /// keystroke rebinds custname to the matching customers, and an empty result clears its
        /// text.
        /// </summary>
        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            if (search_custs.Focused)
            {
                customers sinscustomers = new customers();
                DataSet custs = sinscustomers.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = custs.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A failed parse sets custid to 0. A null SelectedValue throws inside the try and
                // leaves custid unchanged.
                Int32.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { }
        }
        /// <summary>
        /// Wired to both CheckedChanged and CheckStateChanged, so it may run twice per click; each
        /// branch sets fixed values, so repeating it is harmless. Checked enables picking a
        /// customer, Unchecked clears it, and Indeterminate disables picking and shows a fixed
        /// label instead.
        /// </summary>
        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            if (d_cust.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                custname.Enabled = true;
                custname.ResetText();
            }
            else if (d_cust.CheckState == CheckState.Unchecked)
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                custname.ResetText();
            }
            else
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                custname.Text = "مبيعات نقدية";
            }
        }
        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")
                {
                }
                else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
                {
                    int acustid = 0;
                    // Reads the hidden custid_col of the clicked row and opens that customer's
                    // data form.
                    Int32.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out acustid);
                    CustSupp_data f = new CustSupp_data(acustid, false);
                    f.Show();
                }
            }
        }
        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void mii_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // The group filter and the single-customer filter exclude each other. Checking a group
            // unchecks d_cust and locks it.
            if (this.cust_grouping.Checked == true)
            {

                this.cust_group.Enabled = true;
                this.d_cust.Checked = false;
                d_cust.Enabled = false;
            }
            else
            {
                this.cust_group.Enabled = false;
                this.cust_group.SelectedIndex = -1;
                d_cust.Enabled = true;
            }
        }

        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an index that is already current raises no event, so the two mirror handlers
            // do not loop.
            cust_groupid.SelectedIndex = this.cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

        /// <summary>
        /// Runs the same date normalisation and validation as showaccs_Click before printing.
        /// </summary>
        private void print_records_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dt;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            if (this.cust_grouping.Checked == true && cust_group.SelectedIndex == -1)
            {
                this.cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }
            int acustid = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                acustid = custid;
            }
            int asgroupid = 0;
            Int32.TryParse(this.cust_groupid.Text, out asgroupid);
            int abankid = 0;
            if (defined_bank.Checked) Int32.TryParse(sbankid.Text, out abankid);
            cust_moves ins = new cust_moves();

            // The detailed print takes the movement-kind radios but no bank id; the summary print
            // takes the bank id but not the radios.
            if (checkBox1.Checked)
                ins.PrintCustslogsDetails(SaleBillsOnly.Checked, cashOnly.Checked, strt_date.Value.Date, end_date.Value, inperoid.Checked, acustid, custname.Text, d_cust.Checked, asgroupid, this.cust_group.Text, cust_grouping.Checked);
            else
                ins.PrintCustslogs(strt_date.Value.Date, end_date.Value, inperoid.Checked, acustid, custname.Text, d_cust.Checked, asgroupid, this.cust_group.Text, cust_grouping.Checked, abankid);
        }

        private void sbankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the visible bank name in step with its hidden id, index for index.
            this.sbank.SelectedIndex = this.sbankid.SelectedIndex;
        }

        private void sbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sbankid.SelectedIndex = this.sbank.SelectedIndex;
        }

        private void defined_bank_CheckedChanged(object sender, EventArgs e)
        {
            if (defined_bank.Checked)
            {
                this.sbank.Enabled = true;
            }
            else
            {
                // Clearing the selection means a later re-check starts without a bank, and
                // showaccs_Click and print_records_Click ignore sbankid while the box is
                // unchecked.
                this.sbank.Enabled = false;
                this.sbank.SelectedIndex = -1;
            }

        }
    }
}
