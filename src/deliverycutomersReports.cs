/*
 * Runs the delivery-customer reports screen. On load it fills the branch lists and resets the
 * filters. The show and print buttons then normalise the date range and call
 * deliveryCustomersRepoter with the branch id, dates, period flag, report kind and sort index. The
 * first returned table is bound to Result_GV, whose columns pick values by DataPropertyName. The
 * visible branch combo and the hidden branchid combo hold matching entries at the same indexes,
 * and two handlers keep their selections equal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class deliverycutomersReports : Form
    {
        public deliverycutomersReports()
        {
            InitializeComponent();
        }



        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            Branch[] branches;
            barnchs b = new barnchs();
            // Index 0 pairs the all-branches entry with id "0". Each branch then adds its name and
            // id at the same index, so a selected name maps to its id by position.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            branches = b.GetAllBranchs();
            foreach (var t in branches)
            {
                branch.Items.Add(t.Branchtname);
                branchid.Items.Add(t.Branchid);
            }
            // This fires branch_SelectedIndexChanged, which moves branchid to 0. The handler chain
            // stops because setting an unchanged SelectedIndex raises no event.
            branch.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = 0;
            this.item.SelectedIndex = 0;
            // The designer already checks inperoid, so only the switch to false raises
            // CheckedChanged, which disables both date pickers.
            this.inperoid.Checked = true;
            this.inperoid.Checked = false;
        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title and the filter panel. Invalidate repaints the gradient, which is
            // sized from ClientSize.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;

            this.Invalidate();
        }
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float angle = 0;
                float stepSize = 0;
                System.Drawing.Drawing2D.LinearGradientBrush MyBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend temp = new System.Drawing.Drawing2D.ColorBlend();
                temp.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // With angle at 0, the first two colours both sit at the bottom edge, so the fill
                // blends from color2 at the bottom to color3 at the top.
                temp.Positions = new float[] { 0, angle, 1 };
                MyBrush.InterpolationColors = temp;
                e.Graphics.FillRectangle(MyBrush, this.ClientRectangle);
                MyBrush.Dispose();
                angle += (stepSize);
                if (angle > 1 || angle < 0)
                    stepSize = -stepSize;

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
                strt_date.Enabled = true; end_date.Enabled = true;
            }
            else
            {
                strt_date.Enabled = false;
                end_date.Enabled = false;
            }

        }
        private void showaccs_Click(object sender, EventArgs e)
        {

            if (strt_date.Value > end_date.Value)
            {
                DateTime earlierDate = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = earlierDate.Date;
            }
            strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int branchiid = 0;
            // A non-numeric id leaves 0, the same value as the all-branches entry.
            int.TryParse(branchid.Text.ToString(), out branchiid);
            deliveryCustomersRepoter thread = new deliveryCustomersRepoter();
               // comboBox2 stays hidden, so its index remains at the 0 set on load.
               Result_GV.DataSource = thread.GetdeliveryCustomersRepots(branchiid, this.strt_date.Value.Date, this.end_date.Value, inperoid.Checked, this.item.SelectedIndex, this.comboBox2.SelectedIndex).Tables[0];
            label2.Text = "عدد النتائج : " + Result_GV.RowCount.ToString();
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the hidden id list on the same index as the visible branch name.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime earlierDate = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = earlierDate.Date;
            }
            strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            string branchname = "";
            branchname += branch.Text;
            int branchiid = 0;
            int.TryParse(branchid.Text.ToString(), out branchiid);

            deliveryCustomersRepoter thread = new deliveryCustomersRepoter();
            // Takes the same arguments as the grid query plus the visible branch name.
            thread.PrintdeliveryCustomersRepoter(branchiid, this.strt_date.Value.Date, this.end_date.Value, inperoid.Checked,this.item.SelectedIndex,this.comboBox2.SelectedIndex, branchname);
           
        }

        private void item_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the customer orders list. Only the headers change, so the Empname and
            // count fields show a value and an order number there.
            if (this.item.SelectedIndex == 3)
            {
                this.empname.HeaderText = "القيمة";
                this.count.HeaderText = "رقم الاوردر";
            }
            else
            {
                this.empname.HeaderText = "الموظف";
                this.count.HeaderText = "عدد الاوردرات";
            }
        }








    }
}
