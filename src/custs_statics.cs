/*
 * Builds a customer sales statistics screen: on load it fills a visible branch list and a hidden,
 * index-aligned list of branch ids, and the two selection handlers keep their indexes equal. The
 * show and report buttons read the branch id from the hidden list, normalise the date range, and
 * pass it with the period flag and the chosen ranking mode to the statistics class, either to fill
 * the grid or to print. Resizing re-centres the header controls and repaints a gradient
 * background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace Sales_Stocks
{
    public partial class custs_statics : Form
    {

        public custs_statics()
        {
            InitializeComponent();

        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            barnchs barnchs_class = new barnchs();
            Branch[] b_rows;
            // Index 0 of both lists is the all-branches entry, paired with id "0"; each branch
            // added below keeps name and id at the same index.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");

            b_rows = barnchs_class.GetAllBranchs();
            foreach (Branch dr in b_rows)
            {
                branch.Items.Add(dr.Branchtname);
                branchid.Items.Add(dr.Branchid);
            }
            
            // Selecting index 0 raises branch_SelectedIndexChanged, which moves the hidden id list
            // to index 0 as well.
            branch.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            mii.Left=(this.Width-mii.Width)/2;
            // Forces a repaint so the gradient is redrawn over the new client size.
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float angle = 0;
                float angleIncrement = 0;

                // The gradient runs from the bottom edge to the top, with its colours taken from
                // the three report colour settings.
                System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, this.ClientSize.Height),
                    new Point(0, 0),
                    Color.Red,
                    Color.Red);

                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
                cblend.Colors = new Color[]{
                                    Sale_Stock.color1_reports
                                     ,Sale_Stock.color2_reports
                                     ,Sale_Stock.color3_reports};
                // With angle at 0, the middle colour sits at position 0 together with the first.
                cblend.Positions = new float[] { 0.0F, angle, 1.0F };
                linGrBrush.InterpolationColors = cblend;

                e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);

                linGrBrush.Dispose();

                angle += angleIncrement;
                if (angle > 1 || angle < 0)
                    angleIncrement = -1 * angleIncrement;
            }
            catch
            {
            }
        }
        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unchecking disables both date pickers.
        /// </summary>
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

            int Branchid = 0;
            // The hidden list's text is the id at the selected branch index; if it fails to parse,
            // Branchid stays 0.
            int.TryParse(branchid.Text.ToString(), out Branchid);

            

            DateTime dtIn;
            // Swaps reversed dates so the start never follows the end.
            if (strt_date.Value > end_date.Value)
            {
                dtIn = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dtIn;
            }

            strt_date.Value = strt_date.Value.Date;
            // Widens the range to whole days: a start on day 5 at 14:00 and an end on day 3 at
            // 09:00 become day 3 at 00:00:00 through day 5 at 23:59:59.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            statics static_class = new statics();

            // The grid binds to the first table returned, and its columns read custname, tel1,
            // areaname, tot and cc.
            Purchasing_Qs_GV.DataSource = static_class.GetCustSaleStatic(Branchid,strt_date.Value.Date , end_date.Value, inperoid.Checked, comboBox2.SelectedIndex).Tables[0];
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        

        private void title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same date normalisation as showaccs_Click, and also passes the branch name and
        /// ranking text.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {

            int Branchid = 0;
            int.TryParse(branchid.Text.ToString(), out Branchid);

            

            DateTime dtIn;
            if (strt_date.Value > end_date.Value)
            {
                dtIn = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dtIn;
            }

            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            statics static_class = new statics();

            static_class.PrintCustSaleStatic(Branchid,branch.Text, strt_date.Value.Date, end_date.Value, inperoid.Checked, comboBox2.SelectedIndex,comboBox2.Text);
        }
        /// <summary>
        /// Setting an index that is already selected raises no further event, so these two handlers
        /// do not call each other endlessly.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

    }
}
