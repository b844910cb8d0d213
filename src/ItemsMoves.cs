using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Item movement card (menu item_moves): every purchase, purchase return, sale, sale return,
    /// adjustment and damage line of one item, newest first, with the in and out quantities of
    /// the period in base units and the item's current stock.
    /// </summary>
    public partial class ItemsMoves : Form
    {
        public ItemsMoves()
        {
            InitializeComponent();
            moves_GV.AutoGenerateColumns = false;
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
            int itemcode = ItemCode();
            if (itemcode == 0) return;
            FixPeriod();
            int bid = BranchId();
            DateTime s = strt_date.Value, en = end_date.Value;
            bool p = inperoid.Checked;
            item_moves moves = new item_moves();
            Cursor = Cursors.WaitCursor;
            moves_GV.DataSource = moves.GetFullMove(bid, itemcode, s, en, p, "", false).Tables[0];
            purch_q.Text = moves.GetPurchaseQuntity(bid, itemcode, s, en, p).ToString();
            purchret_q.Text = moves.GetPurchaseRetrunQuntity(bid, itemcode, s, en, p).ToString();
            sale_q.Text = moves.GetSaleQuntity(bid, itemcode, s, en, p).ToString();
            saleret_q.Text = moves.GetSaleRetrunQuntity(bid, itemcode, s, en, p).ToString();
            zyda_q.Text = moves.GetZydaQuntity(bid, itemcode, s, en, p).ToString();
            ajaz_q.Text = moves.GetAjazQuntity(bid, itemcode, s, en, p).ToString();
            talf_q.Text = moves.GetTalfQuntity(bid, itemcode, s, en, p).ToString();
            transin_q.Text = moves.GetTransferInQuntity(bid, itemcode, s, en, p).ToString();
            transout_q.Text = moves.GetTransferOutQuntity(bid, itemcode, s, en, p).ToString();
            // The current stock is not limited to the period.
            stock_q.Text = moves.GetItem_Stock_sum(bid, itemcode).ToString();
            Cursor = Cursors.Default;
        }

        private void ItemsMoves_Load(object sender, EventArgs e)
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

        private void ItemsMoves_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void ItemsMoves_Paint(object sender, PaintEventArgs e)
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
