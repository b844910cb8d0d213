/*
 * Shows per-customer account totals over a date range (opening balance, sales, payments, returns,
 * payments to customers, debit and credit notes, closing balance) for all customers, for one
 * customer or for one customer group. It can also list and print the customers with no movements
 * in the range. Load fills the customer list and the paired group combos, and the checkbox
 * handlers switch which filter controls are enabled. Each button swaps and widens the dates,
 * checks that the active filter has a selection, and then hands dates, customer id, flags and
 * group id to a cust_moves method. The custid field, set by customer selection, and the hidden
 * cust_groupid combo, kept index-aligned with cust_group, carry the chosen filters between
 * handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;
namespace Sales_Stocks
{
    public partial class custs_moves : Form
    {
        /// <summary>
        /// Must match the designer's initial text of search_custs, because search_custs_Enter
        /// clears the box only when its text equals this value.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Set by custname_SelectedIndexChanged and read by the show and print handlers only while
        /// d_cust is Checked; it keeps its last parsed value when parsing throws.
        /// </summary>
        int custid = 0;
        public custs_moves()
        {

            InitializeComponent();
            
            // With customer groups unavailable, the group controls are hidden and the panel
            // shrinks by 290 pixels; items_statics_Resize then centres the panel using its new
            // width.
            if (!Versions.ProgramVersion.cust_groups)
            {
                cust_group.Visible = false;
                cust_grouping.Visible = false;
                mii.Width -= 290;
            }
        }
        private void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            ///////////////////////اضافة البيانات للكومبوبوكس//////////////////////////////
            customers getcusstsss = new customers();
            DataSet alldcustsss = getcusstsss.GetAllcustomers();
            custname.DataSource = alldcustsss.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Binding the data source selects the first row, so the selection is cleared to start
            // with no customer chosen.
            custname.SelectedIndex = -1;


            cust_group[] cust_groups_list;
            Sales_Stocks.cust_groups cust_groups_List = new cust_groups();
            cust_groups_list = cust_groups_List.GetAllcust_groups();
            // Both combos are filled in the same order, so index i in cust_group and index i in
            // cust_groupid refer to the same group; the two SelectedIndexChanged handlers depend
            // on this pairing.
            foreach (Sales_Stocks.cust_group cust_groups_s in cust_groups_list)
            {
                cust_group.Items.Add(cust_groups_s.cust_groupname);
                cust_groupid.Items.Add(cust_groups_s.cust_groupid);
            }
            // Switching each checkbox on and then off makes its handler run, which leaves the
            // customer search and combo disabled and the group combo disabled with no selection.
            d_cust.Checked = true;
            d_cust.Checked = false;
            cust_grouping.Checked = true;
            cust_grouping.Checked = false;
        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title and the filter panel horizontally, then invalidates so the
            // gradient background is repainted at the new size.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            Invalidate();
        }
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                // s and n are locals reset on every paint, so the middle colour stop is always at
                // 0 and the sliding step at the end has no lasting effect.
                float s = 0, n = 0;
                // Gradient starting and ending colors 
                LinearGradientBrush brush =
                    new LinearGradientBrush(new Point(0, ClientSize.Height),
                    new Point(0, 0), Color.Red, Color.Red);


                // Create color blend to control colors and positions 
                ColorBlend blend = new ColorBlend();

                // Set colors and positions 
                blend.Colors = new Color[] {
                       
                    Sale_Stock.color1_reports,
                     Sale_Stock.color2_reports,
                     Sale_Stock.color3_reports

            };

                // With positions {0, 0, 1}, color1 and color2 share the start point, which is the
                // bottom edge because the brush runs from ClientSize.Height up to 0, and the blend
                // fades from color2 to color3 towards the top.
                blend.Positions = new float[] {0.0f , s , 1f };

                // Set color blend for brush 
                brush.InterpolationColors = blend;

                // Fill the form background 
                e.Graphics.FillRectangle(brush, this.ClientRectangle);

                brush.Dispose();
                // slide the gradient colors 
                s += n;
                if (s > 1.0f || s < 0.0f)
                    n = -n;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void showaccs_Click(object sender, EventArgs e)
        {

            DateTime time;
            // Swaps the pickers when the start date is after the end date, so the query always
            // gets an ordered range.
            if (strt_date.Value > end_date.Value)
            {
                time = end_date.Value;
                end_date.Value = strt_date.Value; strt_date.Value = time;
            }

            // Widens the range to whole days: the start becomes 00:00:00 of its day and the end
            // becomes 23:59:59 of its day, so a range whose end is set at 09:00 still includes
            // that day's afternoon movements. The new values are written back into the pickers.
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            // In the Indeterminate state CheckState is not Checked, so custd stays 0, but
            // d_cust.Checked is true. GetCustsMoves therefore receives the flag true with customer
            // id 0, which is the combination the cash sales state produces.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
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
                int custd = 0;
                if (d_cust.CheckState == CheckState.Checked)
                {
                    custd = custid;
                }

                int groupid = 0;
                // When no group is selected the hidden combo's text does not parse and groupid is
                // 0; the value only matters when cust_grouping is checked.
                int.TryParse(cust_groupid.Text,out groupid);
                Sales_Stocks.cust_moves movesaccs = new cust_moves();
                this.Cursor = Cursors.WaitCursor;
                Purchasing_Qs_GV.DataSource = movesaccs.GetCustsMoves(strt_date.Value, end_date.Value, custd, d_cust.Checked,groupid,cust_grouping.Checked).Tables[0];
                this.Cursor = Cursors.Default;
            }
        }



        private void search_custs_Enter(object sender, EventArgs e)
        {
            // Clears only the placeholder text, so text the user has typed is kept when the box is
            // entered again.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Only runs a search while the box has focus, so the designer's placeholder text and
            // programmatic resets do not trigger one. Each search rebinds custname to the matching
            // customers.
            if (search_custs.Focused)
            {
                customers search_cus = new customers();
                DataSet searchsuppliers_cusp = search_cus.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = searchsuppliers_cusp.Tables[0];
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
                // SelectedValue is null when nothing is selected, so ToString throws and the empty
                // catch leaves custid unchanged; a failed parse sets custid to 0.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Handles all three states: Checked enables picking a single customer, Unchecked disables
        /// and clears the picker, and Indeterminate disables it and shows the cash sales label in
        /// the combo text.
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
            // Header clicks have a row or column index of -1 and are ignored; a click in the
            // button column opens the data form for the customer id in the hidden custid_col cell.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_dd")
                {
                    int custid_g = 0;
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custid_g);

                    CustSupp_data F_CustSupp = new CustSupp_data(custid_g, false);
                    F_CustSupp.Show();



                }
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void un_active_custs_Click(object sender, EventArgs e)
        {
            // Forces all-customers mode, and its handler disables the customer picker, because the
            // inactive-customers query takes no customer id.
            d_cust.Checked = false;

            DateTime time;
            if (strt_date.Value > end_date.Value)
            {
                time = end_date.Value;
                end_date.Value = strt_date.Value; strt_date.Value = time.Date;
            }

            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
            }
            else
            {
                int groupid = 0;
                int.TryParse(cust_groupid.Text, out groupid);
                cust_moves movesaccs = new cust_moves();
                // Replaces the grid's data with the customers that had no movements in the range,
                // optionally limited to the selected group.
                Purchasing_Qs_GV.DataSource = movesaccs.GetCusts_OUT_Moves(strt_date.Value, end_date.Value, groupid, cust_grouping.Checked).Tables[0];
            }
        }

        private void print_moves_Click(object sender, EventArgs e)
        {
            DateTime time;
            if (strt_date.Value > end_date.Value)
            {
                time = end_date.Value;
                end_date.Value = strt_date.Value; strt_date.Value = time;
            }

            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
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
                int custd = 0;
                if (d_cust.CheckState == CheckState.Checked)
                {
                    custd = custid;
                }
                int groupid = 0;
                int.TryParse(cust_groupid.Text, out groupid);
                this.Cursor = Cursors.WaitCursor;
                Sales_Stocks.cust_moves movesaccs = new cust_moves();
                // cust_group.Text is also passed to the report and is empty when no group is
                // selected.
                movesaccs.PrintCustsMoves(strt_date.Value, end_date.Value, custd, d_cust.Checked,groupid,cust_grouping.Checked, cust_group.Text);
                this.Cursor = Cursors.Default;
            }
        }

        private void mii_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // Group mode and single-customer mode exclude each other: checking the group box
            // unchecks and locks d_cust, and unchecking it clears the group selection, which the
            // pairing handlers mirror into cust_groupid.
            if (cust_grouping.Checked)
            {
                cust_group.Enabled = true;
                d_cust.Checked = false;
                d_cust.Enabled = false;
            }
            else
            {
                cust_group.Enabled = false;
                cust_group.SelectedIndex = -1;
                d_cust.Enabled = true;
            }
        }

        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers mirror each other's index; the echo stops because setting an
            // unchanged SelectedIndex raises no further event.
            cust_groupid.SelectedIndex = cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

        /// <summary>
        /// Wired to the unactive_report button; prints the inactive-customers report after the same
        /// date widening and group check, returning early when group mode has no group selected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DateTime time;
            if (strt_date.Value > end_date.Value)
            {
                time = end_date.Value;
                end_date.Value = strt_date.Value; strt_date.Value = time;
            }

            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }
            
            int groupid = 0;
            int.TryParse(cust_groupid.Text, out groupid);
            this.Cursor = Cursors.WaitCursor;
            cust_moves movesaccs = new cust_moves();
            movesaccs.PrintunactiveCusts(strt_date.Value, end_date.Value, groupid, cust_grouping.Checked,cust_group.Text);
            this.Cursor = Cursors.Default;
        }

        
    }
}
