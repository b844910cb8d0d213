/*
 * Builds a final-accounts screen: the constructor fills a visible branch-name box and a hidden id
 * box at matching indexes. The show button turns the chosen dates and branch into one
 * GetBalanceScale_Peroid2 call, binds its first table to the grid, and sums the income statement
 * rows into the revenue, cost and net labels. Resize and Paint keep the title centered and the
 * gradient drawn at the current size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// The earnings report (final accounts): the trial balance and income statement of
    /// Final_Accounts.GetBalanceScale_Peroid2 for all branches or one, in a period or in all,
    /// and the net profit of the period: the credit less the debit of the income statement rows.
    /// </summary>
    public partial class earnreport : Form
    {
        const string IncomeStatement = "قائمة الدخل";

        public earnreport()
        {
            InitializeComponent();
            // branch and branchid are filled in the same order; 0 is all branches.
            branch.Items.Add("كل الفروع");
            branchid.Items.Add(0);
            foreach (Branch b in new barnchs().GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            branch.SelectedIndex = 0;
            // With no branch support the selector is hidden but stays on index 0, so reports
            // always ask for branch 0, which means all branches.
            if (Versions.ProgramVersion.Branchs <= 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
            // Toggled on then off so that the date pickers start disabled.
            inperoid.Checked = true; inperoid.Checked = false;
        }

        private void earnreport_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // showaccs_Click reads the branch id from branchid's text, so both boxes must stay on
            // the same index.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            DateTime str = strt_date.Value.Date, end = end_date.Value.Date;
            // Dates picked in reverse order are swapped rather than rejected. Both dates are
            // passed even when inperoid is unchecked, together with that flag.
            if (str > end)
            {
                DateTime d = str; str = end; end = d;
            }
            // The end day is included up to its last second.
            end = end.AddDays(1).AddSeconds(-1);
            int br = 0;
            // If the text is not a number, br stays 0 and the report covers all branches.
            int.TryParse(branchid.Text.ToString(), out br);
            Final_Accounts fa = new Final_Accounts();
            DataTable t = fa.GetBalanceScale_Peroid2(br, str, end, inperoid.Checked).Tables[0];
            accs_GV.DataSource = t;
            double revenues = 0, costs = 0;
            foreach (DataRow r in t.Rows)
            {
                // Rows of any other menu still show in the grid but add nothing to the totals.
                if (r["menu"].ToString() != IncomeStatement)
                    continue;
                double v;
                // Blank or non-numeric cells are skipped, so they count as zero.
                if (double.TryParse(r["end_credit"].ToString(), out v)) revenues += v;
                if (double.TryParse(r["end_debit"].ToString(), out v)) costs += v;
            }
            // For example, credit 1500.456 and debit 2000 give -499.544, rounded to -499.54, so
            // earn shows 499.54 under the loss label. A net of zero counts as profit.
            double net = Math.Round(revenues - costs, 2);
            tot_revenues.Text = Math.Round(revenues, 2).ToString();
            tot_costs.Text = Math.Round(costs, 2).ToString();
            earn.Text = Math.Abs(net).ToString();
            earn_label.Text = net < 0 ? "صافى الخسارة" : "صافى الربح";
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void earnreport_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            // Paint fills the whole client rectangle, so it must run again at the new size.
            this.Invalidate();
        }

        private void earnreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // The blend runs from the bottom edge (position 0) to the top (position 1). These
                // colors replace the Red pair given to the constructor.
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
