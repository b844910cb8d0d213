/*
 * Lists sales-rep activity totals per customer for a chosen date range, and can print the same
 * query as a report. Each name combo is paired with a hidden id combo filled in the same order,
 * and the two keep their indexes in step, so a query reads the id from the hidden one's text. The
 * customer and customer-group filters exclude each other, and a three-state customer box picks one
 * customer, all customers, or the fixed cash-sales text. Both the show and print buttons normalize
 * the date range and run the same checks before calling mndobinsRpts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class mndobin_moves : Form
    {
        /// <summary>
        /// Same text the designer puts in search_custs, so the Enter handler can tell the
        /// placeholder from a real search term.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Id of the customer last picked in custname; used only when d_cust is fully checked.
        /// </summary>
        int custid = 0;

        public mndobin_moves()
        {
            InitializeComponent();

            // With the group feature off, the group combo and its checkbox stay hidden, so
            // cust_grouping never becomes checked from the UI.
            if (!Versions.ProgramVersion.cust_groups)
            {
                cust_group.Visible = false;
                cust_grouping.Visible = false;
            }

            Mndob[] mndobs;
            mndobins MNDOB = new mndobins();
            mndobs = MNDOB.Getmndobins();
            // Names and ids are added in the same order, so an index in mndobName points at that
            // rep's id in mndobID.
            foreach (Mndob mndob in mndobs)
            {
                mndobName.Items.Add(mndob.mndobName);
                mndobID.Items.Add(mndob.mndobid);
            }
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            customers custs = new customers();
            DataSet DS = custs.GetAllcustomers();

            custname.DataSource = DS.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Starts with no customer selected so the user must pick one explicitly.
            custname.SelectedIndex = -1;

            cust_group[] cust_groups;
            Sales_Stocks.cust_groups c_groups = new global::Sales_Stocks.cust_groups();
            cust_groups = c_groups.GetAllcust_groups();
            foreach (cust_group cust_group in cust_groups)
            {
                this.cust_group.Items.Add(cust_group.cust_groupname);
                this.cust_groupid.Items.Add(cust_group.cust_groupid);
            }

            // Toggling each box on and then off raises CheckedChanged both times, so the handlers
            // leave the customer controls disabled and cleared and the group combo disabled.
            d_cust.Checked = true;
            d_cust.Checked = false;
            cust_grouping.Checked = true;
            cust_grouping.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centers the title and filter panel; for a width of 1241 and a panel of 803, the
            // panel's Left becomes 219.
            this.title.Left = (this.Width - this.title.Width) / 2;
            mii.Left = (this.Width - this.mii.Width) / 2;
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float angle = 0f;
                float stp = 0f;
                // Red!!!
                System.Drawing.Drawing2D.LinearGradientBrush customLinearGradientBrush =

                    new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend modifiedColorBlend = new System.Drawing.Drawing2D.ColorBlend();
                // Fills the client area with a three-color gradient running from the bottom edge
                // up, using the report colors held in Sale_Stock.
                modifiedColorBlend.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                modifiedColorBlend.Positions = new float[3] { 0.0f, angle, 1.0f };

                customLinearGradientBrush.InterpolationColors = modifiedColorBlend;

                e.Graphics.FillRectangle(customLinearGradientBrush, this.ClientRectangle);
                customLinearGradientBrush.Dispose();
                angle += stp;
                if (angle > 1.00f || angle < 0.00f)
                    stp = -stp;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            DateTime d;
            // Swaps the pickers if the range is reversed, so the start is never after the end.
            if (strt_date.Value > end_date.Value)
            {
                d = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = d;
            }

            strt_date.Value = strt_date.Value.Date;
            // Stretches the end to the last second of its day, so an end of 09:30 becomes 23:59:59
            // of that date and the whole day is included.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            // Checks run in order: rep first, then a customer when one is required, then a group
            // when grouping is on; only the first failure is reported.
            if (mndobName.SelectedIndex == -1)
            {
                mndobName.Focus();
                MessageBox.Show("يرجى تحديد مندوب أولاً");
            }
            else if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
            }
            else
            {
                int cust = 0;
                // An indeterminate box leaves cust at 0, but d_cust.Checked is still true for that
                // state, so the query gets the flag with no customer id.
                if (d_cust.CheckState == CheckState.Checked)
                {
                    cust = custid;
                }

                int cust_group = 0;
                // The hidden combo's text is the id; with no group selected the text does not
                // parse and 0 is sent.
                int.TryParse(cust_groupid.Text, out cust_group);

                int mndob = 0;
                int.TryParse(mndobID.Text, out mndob);

                mndobinsRpts s = new mndobinsRpts();
                this.Cursor = Cursors.WaitCursor;
                // Binds the first table of the result to the grid, whose columns map to it by
                // DataPropertyName.
                Purchasing_Qs_GV.DataSource = s.GetMndobinMoves(strt_date.Value.Date, end_date.Value, mndob, cust, d_cust.Checked, cust_group, cust_grouping.Checked).Tables[0];
                this.Cursor = Cursors.Default;
            }
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on first entry only; text the user typed is left alone.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Only text typed while the box has focus triggers a search, so text set in code while
            // it is unfocused does not rebind the list.
            if (search_custs.Focused)
            {
                customers custs = new customers();
                DataSet DS = custs.Searchcustomers(search_custs.Text.ToString(), true);

                custname.DataSource = DS.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // When the search finds nothing the combo's leftover text is cleared.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When nothing is selected SelectedValue is null and the exception is swallowed by
                // the empty catch.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            { }
        }

        /// <summary>
        /// Checked enables picking one customer; Unchecked means every customer; the third state
        /// disables the picker and shows the fixed cash-sales text.
        /// </summary>
        private void d_cust_CheckedChanged_1(object sender, EventArgs e)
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
            // Clicks on headers report -1 and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_dd")
                {
                    int suppId = 0;
                    // Reads the id from the hidden custid_col cell of the clicked row and opens
                    // that customer's details window.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out suppId);

                    CustSupp_data itemc = new CustSupp_data(suppId, false);
                    itemc.Show();
                }
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the validation and date handling of showaccs_Click before printing, so both
        /// paths send the same filters.
        /// </summary>
        private void print_moves_Click(object sender, EventArgs e)
        {
            DateTime d;
            if (strt_date.Value > end_date.Value)
            {
                d = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = d;
            }

            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            if (mndobName.SelectedIndex == -1)
            {
                mndobName.Focus();
                MessageBox.Show("يرجى تحديد مندوب أولاً");
            }
            else if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
            }
            else
            {
                int cust = 0;
                if (d_cust.CheckState == CheckState.Checked)
                {
                    cust = custid;
                }

                int cust_group = 0;
                int.TryParse(cust_groupid.Text, out cust_group);

                int mndob = 0;
                int.TryParse(mndobID.Text, out mndob);

                // Builds the report header: group name, newline, rep name when grouping is on,
                // e.g. "G\nR"; otherwise just the rep name.
                string mndobInfo = "";
                if (cust_grouping.Checked)
                    mndobInfo += this.cust_group.Text;
                if (mndobInfo != "")
                    mndobInfo += "\n";
                mndobInfo += mndobName.Text;

                this.Cursor = Cursors.WaitCursor;
                mndobinsRpts s = new mndobinsRpts();
                s.PrintmndobinMoves(strt_date.Value.Date, end_date.Value, mndob, cust, d_cust.Checked, cust_group, cust_grouping.Checked, mndobInfo);
                this.Cursor = Cursors.Default;
            }
        }

        private void mii_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // Group and single-customer filters exclude each other: turning grouping on unchecks
            // and locks d_cust.
            if (cust_grouping.Checked)
            {
                cust_group.Enabled = true;
                d_cust.Checked = false;
                d_cust.Enabled = false;
            }
            else
            {
                cust_group.Enabled = false;
                // Clearing the group index also clears the hidden id combo through the paired
                // handlers.
                cust_group.SelectedIndex = -1;
                d_cust.Enabled = true;
            }
        }

        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden id combo on the same index as the visible name combo; setting an
            // unchanged index raises no further event, which ends the back-and-forth between the
            // two handlers.
            cust_groupid.SelectedIndex = cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

        private void mndobName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pairing for reps: the hidden mndobID follows the visible name list so its text
            // gives the selected rep's id.
            mndobID.SelectedIndex = mndobName.SelectedIndex;
        }

        private void mndobID_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobName.SelectedIndex = mndobID.SelectedIndex;
        }
    }
}
