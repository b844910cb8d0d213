/*
 * Lists each bill's earnings for customers and totals them, filtered by an optional date range
 * plus either one customer, cash sales, or a customer group. The load handler binds the customer
 * list, fills the paired group-name and group-id combos, then toggles each filter checkbox so its
 * handler puts the controls into their off state. showaccs_Click normalizes the dates, checks the
 * required selections and calls cust_moves.GetBillsEarns, binding its first table to the grid and
 * its out total to i_tot. The custid field is written by custname_SelectedIndexChanged and read
 * only when a single customer is chosen; the grid's button columns open a bill printout or
 * customer details.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks 
    {
    public partial class custs_bills_earn : Form
        {
        public custs_bills_earn()
            {

            InitializeComponent();


            // With the groups feature off, the group controls are hidden and the filter panel
            // shrinks by 275 pixels; Resize later centers the panel using this reduced width.
            if (Versions.ProgramVersion.cust_groups == false)
                {
                this.cust_group.Visible = false;
                this.cust_grouping.Visible = false;
                this.mii.Width -= 275;
                }

            }
        #region vars
        /// <summary>
        /// Must match the search box's designer Text exactly, because search_custs_Enter compares
        /// against it to decide whether to clear the placeholder.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Stays at its previous value when the combo has no selection, since the parse in
        /// custname_SelectedIndexChanged then throws and the exception is swallowed.
        /// </summary>
        private int custid = 0;
        #endregion
        #region formHandling
        private void items_statics_Load(object sender, EventArgs e)
            {
            this.WindowState = FormWindowState.Maximized;

            customers custs = new customers();
            System.Data.DataSet cust = custs.GetAllcustomers();
            custname.DataSource = cust.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Index -1 leaves no customer preselected after binding.
            custname.SelectedIndex = -1;

          

            // Setting true and then false makes CheckedChanged run even though false is already
            // the default, so the date pickers start disabled.
            inperoid.Checked = true; inperoid.Checked = false;

            #region custs

            // Names and ids are added in the same order, so equal indices in cust_group and
            // cust_groupid refer to the same group.
            cust_group[] Gets;
            cust_groups Supp = new cust_groups();
            Gets = Supp.GetAllcust_groups();
            foreach (cust_group s in Gets)
                {
                this.cust_group.Items.Add(s.cust_groupname);
                this.cust_groupid.Items.Add(s.cust_groupid);
                }
            #endregion

            // The same on/off toggle runs each handler: d_cust ends Unchecked with search and
            // combo disabled, and cust_grouping ends unchecked with the group combo disabled and
            // d_cust re-enabled.
            d_cust.Checked = true; d_cust.Checked = false; 
            cust_grouping.Checked = true; cust_grouping.Checked = false;

            }
        private void items_statics_Resize(object sender, EventArgs e)
            {
            // The note is placed 20 pixels higher than the totals panel (70 versus 50 from the
            // bottom), so it sits just above it.
            this.note_label.Left = (this.Width - this.note_label.Width) / 2;
            this.note_label.Top = this.Height - (this.totals_panel.Height + 70);

            this.title.Left = (this.Width - this.title.Width) / 2;
            this.mii.Left = (this.Width - this.mii.Width) / 2;
            this.totals_panel.Left = (this.Width - this.totals_panel.Width) / 2;
            this.totals_panel.Top = this.Height - (this.totals_panel.Height + 50);
            // Forces a repaint so the gradient background is redrawn for the new size.
            this.Invalidate();
            }
        private void items_statics_Paint(object sender, PaintEventArgs e)
            {
            try
                {
                float y = 0;
                float y2 = 0;

                // The red colors passed here are overridden by the three-color blend assigned
                // through InterpolationColors; the gradient runs from the bottom of the client
                // area to the top.
                System.Drawing.Drawing2D.LinearGradientBrush brush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0),
                Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
                cblend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cblend.Positions = new float[] { 0, y, 1 };
                brush.InterpolationColors = cblend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                y += y2;
                if (y > 1 || y < 0)
                    y2 = -y2;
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
        private void showaccs_Click(object sender, EventArgs e)
            {
            DateTime earlierDate;
            // Swaps reversed dates, then spans whole days: start on day 10 at 14:30 and end on day
            // 3 at 09:00 becomes day 3 00:00 through day 10 23:59:59. Repeated clicks keep the end
            // at 23:59:59.
            if (this.strt_date.Value > this.end_date.Value)
                {
                earlierDate = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = earlierDate;
                }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date;
            this.end_date.Value = this.end_date.Value.AddDays(1);
            this.end_date.Value = this.end_date.Value.AddSeconds(-1);
            // Only the fully Checked state demands a customer; Indeterminate means cash sales and
            // needs no selection.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
                {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                }
            else
                {

                if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
                    {
                    cust_group.Focus();
                    MessageBox.Show("يرجى تحديد مجموعة أولاً");
                    }
                else
                    {

                    #region selection

                    int cust = 0;

                    // For Indeterminate, cust stays 0 while d_cust.Checked passed below is still
                    // true, because CheckBox.Checked is true for both Checked and Indeterminate.
                    if (d_cust.CheckState == CheckState.Checked)
                        {
                        cust = this.custid;
                        }

                    int cust_grp_id = 0;
                    // The hidden id combo mirrors the visible group combo, so its Text is the
                    // chosen group id; with nothing chosen the parse leaves 0.
                    int.TryParse(this.cust_groupid.Text, out cust_grp_id);




                    cust_moves details = new cust_moves();
                    double tot = 0;
                    // The start is passed truncated to midnight and the end keeps its 23:59:59
                    // time; inperoid.Checked tells the query whether to apply the range at all.
                    this.Purchasing_Qs_GV.DataSource = details.GetBillsEarns(this.strt_date.Value.Date, this.end_date.Value, inperoid.Checked, cust, d_cust.Checked, cust_grp_id, this.cust_grouping.Checked, out tot).Tables[0];

                    this.i_tot.Text = Math.Round(tot, 2).ToString();

                    #endregion

                    }
                }
            }

        #endregion
        #region searchHandling
        private void search_custs_Enter(object sender, EventArgs e)
            {
            // Clears the placeholder only while it is still shown, so typed search text survives
            // refocusing.
            if (this.search_custs.Text.ToString() == srch)
                {
                this.search_custs.ForeColor = Color.Black;
                this.search_custs.ResetText();
                }
            }
        private void search_custs_TextChanged(object sender, EventArgs e)
            {
            // Runs only while the user has focus here, so programmatic ResetText calls don't
            // trigger a search. Rebinding the DataSource changes the selection and so updates
            // custid through custname_SelectedIndexChanged.
            if (this.search_custs.Focused)
                {
                customers cust = new customers();
                System.Data.DataSet scust = cust.Searchcustomers(this.search_custs.Text.ToString(), true);
                custname.DataSource = scust.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (this.custname.Items.Count == 0)
                    this.custname.ResetText();
                }
            }
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
             
                int.TryParse(custname.SelectedValue.ToString(), out this.custid);
                }
            catch { }
            }
        private void d_cust_CheckedChanged(object sender, EventArgs e)
            {
            // Both CheckedChanged and CheckStateChanged are wired here, so one click can run this
            // twice; the outcome depends only on the final state. Indeterminate disables selection
            // and shows a fixed label in the combo.
            if (d_cust.CheckState == CheckState.Checked)
                {
                search_custs.Enabled = true;
                this.custname.Enabled = true;
                custname.ResetText();
                }
            else if (d_cust.CheckState == CheckState.Unchecked)
                {
                search_custs.Enabled = false;
                this.custname.Enabled = false;
                this.custname.SelectedIndex = -1;
                custname.ResetText();
                }
            else
                {
                search_custs.Enabled = false;
                this.custname.Enabled = false;
                this.custname.SelectedIndex = -1;
                this.custname.Text = "مبيعات نقدية";
                }
            }
        #endregion
        #region cell events
        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
            {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
              

                #region show_bill
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")
                    {
                    int order_no = 0;
                    // expiredate_col is bound to billno, so this reads the bill number; 0 or
                    // non-numeric text shows a message instead of printing.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString(), out order_no);

                    if (order_no == 0)
                        {
                        MessageBox.Show("هذا الحساب تبعا لرصيد اولا المدة");
                        }
                    else
                        {
                        int supp_id = 0;
                        int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out supp_id);

                        Sales sal = new Sales();

                        // The bill number passes through sal.orderno before printbill, together
                        // with the row's customer id and the default sale-bill paper setting.
                        sal.printbill(sal.orderno(order_no), supp_id, Sales_Stocks.GeneralSetting.Settings.default_sale_bill_paper);
                        }
                    }



                #endregion
                #region cust_details

                else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
                    {

                    int supp_id = 0;
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out supp_id);
                    // Opens a modeless details window for the row's customer id.
                    CustSupp_data cust_sup = new CustSupp_data(supp_id, false);
                    cust_sup.Show();
                    }

                #endregion
                }  
            }
        #endregion
        #region keys
        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
            {

            }
        #endregion
        private void mii_Paint(object sender, PaintEventArgs e)
            {

            }
        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
            {
            // The group filter and the single-customer filter exclude each other: unchecking
            // d_cust here also fires its handler, which clears the customer selection.
            if (cust_grouping.Checked)
                {
                this.cust_group.Enabled = true;
                this.d_cust.Checked = false;
                this.d_cust.Enabled = false;
                }
            else
                {
                this.cust_group.Enabled = false;
                this.cust_group.SelectedIndex = -1;

                this.d_cust.Enabled = true;
                }
            }
        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
            {
            // The two combos mirror each other's index; the echoed assignment sets an unchanged
            // value, which raises no further event, so the handlers don't loop.
            this.cust_groupid.SelectedIndex = this.cust_group.SelectedIndex;
            }
        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
            {
            this.cust_group.SelectedIndex = this.cust_groupid.SelectedIndex;
            }

        }
    }
