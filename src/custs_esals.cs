/*
 * Shows a customer's records from cust_moves.GetCustEsals in a grid. Load binds every customer to
 * the combo box and switches off the date and customer filters. Clicking showaccs puts the two
 * dates in order, checks that a customer is chosen when the customer filter is on, then binds the
 * grid and shows the rounded total. custid is the state shared between the combo box, which sets
 * it, and showaccs_Click, which reads it. Clicking the grid's button column opens that row's
 * customer details.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class custs_esals : Form
    {
        /// <summary>
        /// Must match the text the designer puts in search_custs, because search_custs_Enter
        /// compares against it to decide whether to clear the box.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Set in custname_SelectedIndexChanged; showaccs_Click uses it only while d_cust is
        /// checked.
        /// </summary>
        int custid = 0;
        /// <summary>
        /// These three controls are declared here but are created, placed and given their events in
        /// InitializeComponent.
        /// </summary>
        private CheckBox inperoid;
        private Button showaccs;
        private TextBox search_custs;
        

        public custs_esals()
        {
            InitializeComponent();
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Reload the customer's name
            customers cu = new customers();
            DataSet ds = cu.GetAllcustomers();
            custname.DataSource = ds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Binding selects the first row by default, so this clears it and the form opens with
            // no customer chosen.
            custname.SelectedIndex = -1;

            // Checking and then unchecking each box makes sure its change handlers run, which
            // disables the date pickers and the customer controls. Setting false on a box that is
            // already unchecked would raise no event.
            inperoid.Checked = true;
            inperoid.Checked = false;
            d_cust.Checked = true;
            d_cust.Checked = false;

        }


        private void items_statics_Resize(object sender, EventArgs e)
        {
            //for the title
            title.Left = (this.Width - title.Width) / 2;

            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            // Keeps the totals panel 50 px above the form's bottom edge.
            totals_panel.Top = this.Height - (totals_panel.Height + 50);

            // Forces a repaint so the gradient is redrawn for the new size.
            this.Invalidate(); // Refresh the form
        }
        //the next function fills the background of the form with a linear gradient
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // for the linear gradient
                float Green = 0.0F;
                float Shift = 0.0F;
                // end linear gradient
                LinearGradientBrush gradient = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                                                                        new Point(0, 0),
                                                                        Color.Red,
                                                                        Color.Red);
                ColorBlend cb = new ColorBlend();
                // The three colours come from shared report settings and are spread from the
                // bottom (0) to the top (1) of the client area.
                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[] { 0f, Green, 1.0f };
                gradient.InterpolationColors = cb;
                e.Graphics.FillRectangle(gradient, this.ClientRectangle);
                // The brush is disposed after each paint because this handler creates a new one
                // every time it runs.
                gradient.Dispose();
                Green += Shift;
                if (Green > 1 || Green < 0) Shift = -Shift;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (inperoid.Checked)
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
            //here we will re-arrange the time to make sure that the start time is 12:00:00 AM and the end time is 11:59:59 PM
            if (strt_date.Value > end_date.Value)
            {
                // Swaps the dates when they are reversed; for example, a start of 10 May and an
                // end of 3 May become 3 May to 10 May.
                DateTime date = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = date;
            }
            strt_date.Value = strt_date.Value.Date;
            // Widens the end to the last second of its day, so 3 May 14:20 becomes 3 May 23:59:59.
            // Because the value is rebuilt from .Date, clicking again keeps the same day.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            if ((d_cust.CheckState == CheckState.Checked) && (custname.SelectedIndex == -1))
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else
            {
                // Stays 0 when the customer filter is off; d_cust.Checked is also passed so
                // GetCustEsals knows whether the id applies.
                int cust = 0;
                if (d_cust.CheckState == CheckState.Checked)
                { cust = custid; }
                cust_moves cust_mv = new cust_moves();
                double totalpurmov;
                // The grid columns pick fields by DataPropertyName (custid, custname, checkno,
                // edate, tot), and the total is returned through the out parameter.
                Purchasing_Qs_GV.DataSource = cust_mv.GetCustEsals(strt_date.Value.Date, end_date.Value, inperoid.Checked, cust, d_cust.Checked, out totalpurmov).Tables[0];

                // Rounds to two decimals, so 1234.567 is shown as 1234.57.
                i_tot.Text = Math.Round(totalpurmov, 2).ToString();
            }
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            { search_custs.ForeColor = Color.Black; search_custs.ResetText(); }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Searching runs only while the box has focus, so text set from code while it is
            // unfocused does not reload the combo.
            if (search_custs.Focused == true)
            {
                //the following line refreshes the custs combobox
                customers cust_search = new customers();
                DataSet ds = cust_search.Searchcustomers(search_custs.Text.ToString(),true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // Clears any leftover text when the search finds no customers.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected. ToString then throws, the empty
                // catch ignores it, and custid keeps its old value. A value that is not an integer
                // sets custid to 0.
                Int32.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { }
        }

        /// <summary>
        /// Bound to CheckStateChanged. The third branch handles the indeterminate state, which
        /// disables selection and shows fixed text in the combo.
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
            // A row or column index of -1 means a header was clicked, so it is ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")
                {
                    int trnsid = 0;
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString(), out trnsid);
                    if (trnsid == 0)
                    {
                        MessageBox.Show("هذا الحساب تبعا لرصيد اول المدة");
                    }
                    else
                    {
                        int cust_id = 0;
                        int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out cust_id);
                        Sales rslt_sail = new Sales();
                        rslt_sail.printbill(rslt_sail.orderno(trnsid),cust_id , GeneralSetting.Settings.default_sale_bill_paper);
                    }
                }
                else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
                {
                    int v = 0;
                    // Opens the detail form for the row's hidden custid column; if the value does
                    // not parse, the form gets 0.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out v);
                    CustSupp_data show_d = new CustSupp_data(v, false);
                    show_d.Show();
                }
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
