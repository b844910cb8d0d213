using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Item sales analysis (menu itemSalingAnalysis): every sale line, of all items, sold below a
    /// reference price - the unit's wholesale price (tprice), the line's cost, or the item's last
    /// purchase price - in a branch (or all branches) and an optional period.
    /// </summary>
    public partial class ItemsSaleingAnalysis : Form
    {
        public ItemsSaleingAnalysis()
        {
            InitializeComponent();
            sale_GV.AutoGenerateColumns = false;
            if (Sale_Stock.NO_Control_Items)
                expiredate_col.Visible = false;
            else
                expiredate_col.HeaderText = Sale_Stock.Control_string;
            if (Sale_Stock.NoUnits)
                unit_col.Visible = false;
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            FixPeriod();
            item_moves moves = new item_moves();
            Cursor = Cursors.WaitCursor;
            DataTable t = moves.GetItemsSaleLessTotal(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked, cost_mode.Checked, purch_mode.Checked).Tables[0];
            sale_GV.DataSource = t;
            count_txt.Text = t.Rows.Count.ToString();
            double s = 0, v;
            foreach (DataRow r in t.Rows)
                if (double.TryParse(r["tot"].ToString(), out v)) s += v;
            tot_txt.Text = Math.Round(s, 2).ToString();
            Cursor = Cursors.Default;
        }

        private void ItemsSaleingAnalysis_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The all-branches entry goes first in both lists, so name and id stay aligned by index.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add(0);
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            branch.SelectedIndex = 0;
            // Toggling forces CheckedChanged, so both date pickers open disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        /// <summary>
        /// Swaps a reversed range and stretches it from the start day's midnight to the last
        /// second of the end day.
        /// </summary>
        void FixPeriod()
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
        }

        int BranchId()
        {
            return int.Parse(branchid.Items[branch.SelectedIndex].ToString());
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ItemsSaleingAnalysis_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void ItemsSaleingAnalysis_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
