/*
 * A window that lists unpaid customer bills, optionally cut off at an end date and narrowed to one
 * customer, shows their rounded total, and can print the same selection as a report. Load binds
 * the customer combo and sets the filter controls to their starting state. The customer search box
 * rebinds that combo, and its selection handler keeps `custid` in step. Both the show and report
 * buttons turn the checkboxes, the date and `custid` into the same `cust_moves` call arguments.
 * Grid button cells then open either the bill's print-out or the customer's data form.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;

namespace Sales_Stocks
{
    public partial class custs_bills : Form
    {
        public custs_bills()
        {

            InitializeComponent();
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            // When `CarsSystem` is off, the order-number and bill-client columns are hidden, but
            // they stay bound to the data.
            if (Versions.ProgramVersion.CarsSystem == false)
            {
                or.Visible = false;
                bill_cust.Visible = false;
            }
            this.WindowState = FormWindowState.Maximized;

            customers cuob = new customers();

            DataSet custds = cuob.GetAllcustomers();

            custname.DataSource = custds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Clears the selection that binding makes, so no customer is preselected and the
            // search check in the buttons stays active.
            custname.SelectedIndex = -1;

            // Each checkbox is set on and then off so its change handler runs at least once. This
            // leaves `end_date` disabled and the customer search and combo disabled and empty.
            inperoid.Checked = true;
            inperoid.Checked = false;

            d_cust.Checked = true;
            d_cust.Checked = false;

        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the controls horizontally. For example, a form 1104 wide and `mii` 786 wide
            // give a Left of (1104 - 786) / 2 = 159.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            // Keeps the totals panel 50 pixels above the form's bottom edge whatever the window
            // height.
            totals_panel.Top = this.Height - (totals_panel.Height + 50);

            // Repaints the whole form so the gradient is redrawn at the new size.
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float f = 0;

                float f4 = 0;
                float s2 = 0;

                System.Drawing.Drawing2D.LinearGradientBrush Gr1 = new
                System.Drawing.Drawing2D.LinearGradientBrush
                (new Point(0, this.ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
                // add the colorblend to the brush
                ColorBlend cb1 = new ColorBlend();
                cb1.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // The three colours sit at blend positions 0, `f` and 1, running from the bottom
                // of the client area up to the top.
                cb1.Positions = new float[3] { 0f, f, 1f };
                Gr1.InterpolationColors = cb1;

                e.Graphics.FillRectangle(Gr1, this.ClientRectangle);
                Gr1.Dispose();

                f4 += s2;
                if (f4 > 1f || f4 < 0f)
                    s2 = -s2;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (inperoid.Checked)
            {
                end_date.Enabled = true;
            }
            else
            {
                end_date.Enabled = false;
            }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // If filtering by customer is on but nothing is selected, focus moves to the combo and
            // the query does not run.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }

            // 0 is passed as the customer id when the customer filter is off, so `custid` is only
            // used when that box is checked.
            int cus_id = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                cus_id = custid;
            }

            cust_moves Cost = new cust_moves();
            double i_tot = 0;
            // The grid columns bind by `DataPropertyName` to the returned table's columns custid,
            // custname, ClientName, billno, bill_order_NoTxt, debit, p, tot and worthdate.
            Purchasing_Qs_GV.DataSource = Cost.GetUnpiadBills(end_date.Value.Date, inperoid.Checked, cus_id, d_cust.Checked, out i_tot).Tables[0];
            // The total comes back through the out parameter and is rounded to two places, so
            // 1234.567 shows as 1234.57.
            this.i_tot.Text = Math.Round(i_tot, 2).ToString();
        }
        /// <summary>
        /// Must match the placeholder text the designer puts in `search_custs`, because entering
        /// the box clears the text only on an exact match.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = System.Drawing.Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // The focus check limits searching to text typed by the user, so programmatic text
            // changes do not query. Rebinding the combo can change its selection, which updates
            // `custid`.
            if (search_custs.Focused)
            {
                customers cuob = new customers();
                DataSet custds = cuob.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = custds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }
        int custid = 0;
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // `SelectedValue` is null after the selection is cleared, and the catch leaves
                // `custid` at its last value.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { }
        }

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
            }
            else
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                custname.Text = "مبيعات نقدية";
            }
        }

        private void d_cust_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Row -1 is the header and column -1 is the row header, so both are ignored.
            if (!(e.RowIndex == -1) && e.ColumnIndex >= 0)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")
                {
                    int b_or = 0;
                    // The bill-number column is named `expiredate_col`. A value of 0 or one that
                    // does not parse shows a message instead of printing.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString(), out b_or);
                    if (b_or == 0)
                    {
                        MessageBox.Show("هذا الحساب تبعا لرصيد اولا المدة");
                        return;
                    }
                    int custss = 0;
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custss);
                    Sales Supob = new Sales();
                    // The bill number goes through `orderno` first, and the result is what
                    // `printbill` receives, along with the row's customer id and the default paper
                    // setting.
                    Supob.printbill(Supob.orderno(b_or), custss, GeneralSetting.Settings.default_sale_bill_paper);
                }
                else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
                {
                    int custss = 0;
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custss);
                    CustSupp_data frm = new CustSupp_data(custss, false);
                    frm.Show();
                }
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }

            // The same filter rules as the show button, so the report covers the same bills as the
            // grid would.
            int cus_id = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                cus_id = custid;
            }

            cust_moves rep = new cust_moves();
            rep.printUnpiadBills(end_date.Value.Date, inperoid.Checked, cus_id, d_cust.Checked);
        }
    }
}
