/*
 * Lets a user pick a branch, a period and one person or all, then fetches the matching orders
 * through sales_shifts.GetEmpOrders. It shows them in a grid with their count and rounded sum, and
 * prints them page by page. The name and id combo boxes for branch and person are filled in
 * parallel, so a shared index links each pair, and every selection handler mirrors its index onto
 * its partner. The person list depends on the kind and, outside representative mode, on the
 * branch, so changing either refills it. show_Click stores its result in Orders, which the print
 * handlers then read, so printing needs a prior show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Orders per delivery man or waiter over a period (menu emps_orders); opened with true it
    /// lists the orders representatives took at the cashier (mndobin_orders_cashier). One person
    /// or all, one branch (employee 1 may pick another); the grid shows each order with its total,
    /// and the count and sum; Print prints the list (sales_shifts.GetEmpOrders).
    /// </summary>
    public partial class Deliveries_Miters_Orders : Form
    {
        /// <summary>
        /// Set once in the constructor. When true, emptype returns 3, the kind radio buttons are
        /// hidden, and persons come from mndobins instead of employees.
        /// </summary>
        bool MndobMode = false;
        /// <summary>
        /// Holds the last fetched table and stays null until show_Click runs. The grid, the totals
        /// and printing all read it.
        /// </summary>
        DataTable Orders;

        public Deliveries_Miters_Orders(params bool[] mndob)
        {
            InitializeComponent();
            // With no argument the form opens in delivery/waiter mode; only a first argument of
            // true switches it to representative mode.
            MndobMode = mndob.Length > 0 && mndob[0];
            if (MndobMode)
            {
                title.Text = "اوردرات المندوبين من الكاشير";
                Text = title.Text;
                delivery_kind.Visible = false;
                miter_kind.Visible = false;
                person_label.Text = "المندوب";
            }
        }

        private void Deliveries_Miters_Orders_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            barnchs brs = new barnchs();
            foreach (Branch br in brs.GetAllBranchs())
            {
                sbranch.Items.Add(br.Branchtname);
                sbranchid.Items.Add(br.Branchid);
            }
            // Setting the id text selects the matching item, and sbranchid_SelectedIndexChanged
            // then mirrors that index onto the name box and refills the persons.
            sbranchid.Text = Stationdata.BranchID.ToString();
            // Only employee 1 may look at another branch.
            if (users.EmpId != 1) sbranch.Enabled = false;
            delivery_kind.Checked = true;
            fillpersons();
            all_persons.Checked = true;
        }

        int branchid()
        {
            int b = 0;
            // Returns 0 when no branch id is selected or the text is not a number.
            int.TryParse(sbranchid.Text, out b);
            return b;
        }

        int emptype()
        {
            // Gives 1 for delivery, 2 for the other kind and 3 for representatives. The value goes
            // to both getempsByType and GetEmpOrders.
            return MndobMode ? 3 : (delivery_kind.Checked ? 1 : 2);
        }

        void fillpersons()
        {
            personname.Items.Clear();
            personid.Items.Clear();
            if (MndobMode)
            {
                foreach (Mndob m in new mndobins().Getmndobins())
                {
                    personname.Items.Add(m.mndobName);
                    personid.Items.Add(m.mndobid);
                }
            }
            else
            {
                employees emps = new employees();
                foreach (employee em in emps.getempsByType(branchid(), emptype()))
                {
                    personname.Items.Add(em.empname);
                    personid.Items.Add(em.empid);
                }
            }
            // Clears the shown text so that a person from the previous list does not stay visible.
            personname.ResetText();
        }

        private void kind_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons fire when the choice switches, and only the newly checked one
            // refills, so the list loads once per switch.
            if (((RadioButton)sender).Checked) fillpersons();
        }

        private void all_persons_CheckedChanged(object sender, EventArgs e)
        {
            personname.Enabled = !all_persons.Checked;
            // Index -1 on the name box reaches personid through the mirror handler, leaving both
            // unselected.
            if (all_persons.Checked) personname.SelectedIndex = -1;
        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e) { sbranchid.SelectedIndex = sbranch.SelectedIndex; }
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            // Representatives are not filtered by branch, so their list needs no refill.
            if (!MndobMode) fillpersons();
        }
        private void personname_SelectedIndexChanged(object sender, EventArgs e) { personid.SelectedIndex = personname.SelectedIndex; }
        private void personid_SelectedIndexChanged(object sender, EventArgs e) { personname.SelectedIndex = personid.SelectedIndex; }

        private void show_Click(object sender, EventArgs e)
        {
            if (!all_persons.Checked && personid.SelectedIndex == -1)
            {
                MessageBox.Show(MndobMode ? "يرجى تحديد مندوب أولاً" : "يرجى اختيار الموظف اولاً");
                return;
            }
            // Reversed dates are swapped, then widened to whole days.
            if (d2.Value < d1.Value) { DateTime t = d2.Value; d2.Value = d1.Value; d1.Value = t; }
            d1.Value = d1.Value.Date;
            // Example: d1 on day 5 at 14:30 and d2 on day 3 at 09:00 are swapped, then become day
            // 3 at 00:00:00 and day 5 at 23:59:59.
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            int empid = 0;
            // empid stays 0 when all persons is checked.
            if (!all_persons.Checked) int.TryParse(personid.Text, out empid);
            sales_shifts sh = new sales_shifts();
            Orders = sh.GetEmpOrders(emptype(), empid, branchid(), d1.Value, d2.Value).Tables[0];
            orders_GV.DataSource = Orders;
            double sum = 0;
            // Example: debits of 12.5 and 7.25 give a count of 2 and a total of 19.75.
            foreach (DataRow r in Orders.Rows) sum += double.Parse(r["debit"].ToString());
            orders_count.Text = Orders.Rows.Count.ToString();
            orders_total.Text = Math.Round(sum, 2).ToString();
        }

        private void print_Click(object sender, EventArgs e)
        {
            if (Orders == null || Orders.Rows.Count == 0) return;
            // printrow carries progress across PrintPage calls, so it must restart at 0 for each
            // job. Without this reset, the header and the first rows would be skipped.
            printrow = 0;
            orders_print.Print();
        }

        int printrow = 0;
        private void orders_print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            Font f = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fb = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            float y = 10;
            // The header is drawn only while no row has been printed, which means on the first
            // page only.
            if (printrow == 0)
            {
                e.Graphics.DrawString(new setsinfo().getinfo().companyname, fb, Brushes.Black, 280, y, sf); y += 20;
                e.Graphics.DrawString(title.Text, fb, Brushes.Black, 280, y, sf); y += 20;
                e.Graphics.DrawString("من " + cashier.formatdate(d1.Value) + " إلى " + cashier.formatdate(d2.Value), f, Brushes.Black, 280, y, sf); y += 25;
            }
            while (printrow < Orders.Rows.Count)
            {
                DataRow r = Orders.Rows[printrow];
                e.Graphics.DrawString(r["empname"].ToString(), f, Brushes.Black, 280, y, sf);
                e.Graphics.DrawString(r["billno"].ToString(), f, Brushes.Black, 150, y, sf);
                e.Graphics.DrawString(r["debit"].ToString(), f, Brushes.Black, 90, y, sf);
                y += 20;
                printrow++;
                // The test runs after each drawn row. When it ends a page, the next call resumes
                // at printrow without a header, and it is skipped once no rows remain so the
                // totals stay on the same page.
                if (y > e.MarginBounds.Bottom && printrow < Orders.Rows.Count)
                {
                    e.HasMorePages = true;
                    return;
                }
            }
            // Reached only after every row is printed, so the count and total appear on the last
            // page.
            y += 10;
            e.Graphics.DrawString("عدد الاوردرات : " + orders_count.Text, fb, Brushes.Black, 280, y, sf); y += 20;
            e.Graphics.DrawString("الاجمالى : " + orders_total.Text, fb, Brushes.Black, 280, y, sf);
            e.HasMorePages = false;
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Deliveries_Miters_Orders_Resize(object sender, EventArgs e)
        {
            // Recentres title and mii, and Invalidate repaints the gradient for the new size.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void Deliveries_Miters_Orders_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // InterpolationColors replaces the Red end colours, and the brush runs from the
                // bottom edge up to the top.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Because the first two positions are both 0, the fill blends from color2_reports
                // at the bottom to color3_reports at the top.
                blend.Positions = new float[] { 0f, 0f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
            }
            catch { }
        }
    }
}
