/*
 * Shows one chosen item's sale lines and sale-return lines for one branch or all branches,
 * optionally limited to a date range. On load the form fills parallel branch-name and branch-id
 * lists and the item list. The show button then reads the item code, normalizes the period and
 * queries item_moves for both tables and both quantities. It binds the grids and fills the
 * quantity and total labels. The constructor hides or renames columns according to the Sale_Stock
 * flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Sales moves of one item (menu item_sales): its sale lines and sale return lines in a
    /// branch (or all branches) and an optional period, with the quantities in base units and the
    /// values of both lists.
    /// </summary>
    public partial class ItemsSaleingMoves : Form
    {
        public ItemsSaleingMoves()
        {
            InitializeComponent();
            // Without this, every column of a bound query would be added as an extra grid column
            // next to the designed ones.
            sale_GV.AutoGenerateColumns = false;
            saleret_GV.AutoGenerateColumns = false;
            if (Sale_Stock.NO_Control_Items)
            {
                expiredate_col.Visible = false;
                r_expiredate_col.Visible = false;
            }
            else
            {
                expiredate_col.HeaderText = Sale_Stock.Control_string;
                r_expiredate_col.HeaderText = Sale_Stock.Control_string;
            }
            if (Sale_Stock.NoUnits)
            {
                unit_col.Visible = false;
                r_unit_col.Visible = false;
            }
            // With one branch the picker stays hidden at index 0, so BranchId returns the
            // all-branches id 0.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            int itemcode = ItemCode();
            // ItemCode has already shown its message, so the grids and labels keep their previous
            // contents.
            if (itemcode == 0) return;
            // Runs even when inperoid is unchecked, because the dates are passed to every query
            // along with the flag.
            FixPeriod();
            int bid = BranchId();
            item_moves moves = new item_moves();
            Cursor = Cursors.WaitCursor;
            DataTable sales = moves.GetSaleMove(bid, itemcode, strt_date.Value, end_date.Value, inperoid.Checked).Tables[0];
            DataTable ret = moves.GetSaleRetrunMove(bid, itemcode, strt_date.Value, end_date.Value, inperoid.Checked).Tables[0];
            sale_GV.DataSource = sales;
            saleret_GV.DataSource = ret;
            double sq = moves.GetSaleQuntity(bid, itemcode, strt_date.Value, end_date.Value, inperoid.Checked);
            double rq = moves.GetSaleRetrunQuntity(bid, itemcode, strt_date.Value, end_date.Value, inperoid.Checked);
            sale_q.Text = sq.ToString();
            saleret_q.Text = rq.ToString();
            // Net quantity is sold minus returned; for example, 10 sold and 3 returned gives 7.
            net_q.Text = (sq - rq).ToString();
            // Totals come from the bound tables' "tot" column rather than a separate query,
            // rounded to two places: 10.126 + 5 gives 15.13.
            sale_tot.Text = Math.Round(SumOf(sales, "tot"), 2).ToString();
            saleret_tot.Text = Math.Round(SumOf(ret, "tot"), 2).ToString();
            Cursor = Cursors.Default;
        }

        private void ItemsSaleingMoves_Load(object sender, EventArgs e)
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

            itemslist.DataSource = new items().GetSearchedItemsDS("").Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.SelectedIndex = -1;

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
            // A start after the end is swapped first, so the stretch below always widens a forward
            // range.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            // For example, an end of 5 March 14:20 becomes 5 March 23:59:59, so the whole end day
            // is included.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
        }

        int BranchId()
        {
            // Works only because the load handler keeps branch and branchid aligned index for
            // index.
            return int.Parse(branchid.Items[branch.SelectedIndex].ToString());
        }

        /// <summary>
        /// The chosen item's code, or 0 (with a message) when none is chosen.
        /// </summary>
        int ItemCode()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.SelectedValue == null)
            {
                itemslist.Focus();
                MessageBox.Show("يرجى تحديد صنف أولاً");
                return 0;
            }
            return int.Parse(itemslist.SelectedValue.ToString());
        }

        /// <summary>
        /// A cell that does not parse is skipped, such as DBNull, whose text is empty. An empty
        /// table sums to 0.
        /// </summary>
        static double SumOf(DataTable t, string column)
        {
            double s = 0, v;
            foreach (DataRow r in t.Rows)
                if (double.TryParse(r[column].ToString(), out v)) s += v;
            return s;
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ItemsSaleingMoves_Resize(object sender, EventArgs e)
        {
            // Centers the title and mii across the current width; Invalidate repaints the gradient
            // for the new size.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void ItemsSaleingMoves_Paint(object sender, PaintEventArgs e)
        {
            // A zero-height client area gives the brush two equal points, which throws; the empty
            // catch then skips the fill.
            try
            {
                // The Red colors are placeholders that InterpolationColors replaces; the gradient
                // runs from the bottom edge to the top.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // The first two colors share position 0, and the third is placed at the top.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
